/*
 * Holds the state records used by chord analysis, plus the chords_info record that describes one
 * chord. Every class except chords_info derives from mgnat.adalib.Ada_AR and has only empty
 * constructors, so all of its state lives in public fields that callers set and read directly.
 * Some classes carry lookup state (an array with explicit bounds, comparison counts, found
 * positions), and several hold only root_controlled fields or none at all. chords_info pairs an
 * integer profile with three access_string fields, and its _deep_copy duplicates the profile
 * contents but assigns the string fields directly.
 */
using System;
using System.Runtime.CompilerServices;
using mgnat.adalib;
using mgnat.adalib.standard;
using mgnat.adalib.calendar;
using analyse_chords;

namespace __AR_analyse_chords
{
   
   /// <summary>
   /// Has no fields and empty constructors, so an instance carries no state of its own.
   /// </summary>
   public class inferior_class : mgnat.adalib.Ada_AR
   {
      public inferior_class()
      {
      }
   
      static inferior_class()
      {
      }
   }
   
   // end of package __AR_analyse_chords
   
   namespace profile
   {
      
      /// <summary>
      /// Holds the state of one lookup over an array of chords_info: the array and its bounds, the
      /// record being matched, a comparison counter and the result fields.
      /// </summary>
      public class search_class : mgnat.adalib.Ada_AR
      {
         /// <summary>
         /// The index bounds are kept in these two fields, separate from the array, so callers must
         /// keep them consistent with search_array themselves.
         /// </summary>
         public System.Int32 search_array__last;
         public System.Int32 search_array__first;
         public analyse_chords.chords_info[] search_array;
         public analyse_chords.chords_info component;
         /// <summary>
         /// Being Int64, this counter can exceed the Int32 range without overflowing.
         /// </summary>
         public System.Int64 local_comparisons;
         public mgnat.adalib.Int location_found;
         public mgnat.adalib.Int component_found;
         public System.Int32 no_match_index;
      
         public search_class()
         {
         }
      
         static search_class()
         {
         }
      }
   }
   
   // end of package __AR_analyse_chords.profile
   
   namespace analyse
   {
      
      /// <summary>
      /// Has only root_controlled fields, four in all, each set and read by code outside this
      /// class.
      /// </summary>
      public class print_chord_name_class : mgnat.adalib.Ada_AR
      {
         public system.finalization_root.root_controlled F423b;
         public system.finalization_root.root_controlled analyse_chords_analyse_print_chord_name_B427b_F431b;
         public system.finalization_root.root_controlled analyse_chords_analyse_print_chord_name_B437b_F442b;
         public system.finalization_root.root_controlled analyse_chords_analyse_print_chord_name_B454b_F459b;
      
         public print_chord_name_class()
         {
         }
      
         static print_chord_name_class()
         {
         }
      }
   }
   
   // end of package __AR_analyse_chords.analyse
   
   public class analyse_class : mgnat.adalib.Ada_AR
   {
      /// <summary>
      /// Holds one analysis pass: a root note, a working index, an interval array and the
      /// chords_info record being built or matched.
      /// </summary>
      public System.Int32 root_note;
      public System.Int32 idx;
      public System.Int32[] intervals;
      public analyse_chords.chords_info chord_rec;
   
      public analyse_class()
      {
      }
   
      static analyse_class()
      {
      }
   }
   
   namespace alteredbass_analyse
   {
      
      /// <summary>
      /// Shares its simple name with the outer analyse_class, so references must name the namespace
      /// to pick this one, which has sixteen root_controlled fields instead of note data.
      /// </summary>
      public class analyse_class : mgnat.adalib.Ada_AR
      {
         public system.finalization_root.root_controlled F497b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B501b_F505b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B511b_F516b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B522b_F527b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B533b_F538b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B544b_F549b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B555b_F560b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B566b_F570b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B580b_F585b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B591b_F596b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B602b_F607b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B613b_F618b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B624b_F629b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B635b_F640b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B646b_F651b;
         public system.finalization_root.root_controlled analyse_chords_alteredbass_analyse_analyse_B657b_F662b;
      
         public analyse_class()
         {
         }
      
         static analyse_class()
         {
         }
      }
   }
   
   // end of package __AR_analyse_chords.alteredbass_analyse
   
   public class alteredbass_analyse_class : mgnat.adalib.Ada_AR
   {
      public alteredbass_analyse_class()
      {
      }
   
      static alteredbass_analyse_class()
      {
      }
   }
   
   /// <summary>
   /// Carries four root_controlled fields and no other state.
   /// </summary>
   public class find_name_class : mgnat.adalib.Ada_AR
   {
      public system.finalization_root.root_controlled F685b;
      public system.finalization_root.root_controlled analyse_chords_find_name_B690b_F695b;
      public system.finalization_root.root_controlled analyse_chords_find_name_B702b_F707b;
      public system.finalization_root.root_controlled analyse_chords_find_name_B720b_F725b;
   
      public find_name_class()
      {
      }
   
      static find_name_class()
      {
      }
   }
   
   /// <summary>
   /// Has no fields and empty constructors.
   /// </summary>
   public class synonym_class : mgnat.adalib.Ada_AR
   {
      public synonym_class()
      {
      }
   
      static synonym_class()
      {
      }
   }
}

// Start of compilation unit for analyse_chords%s

namespace analyse_chords
{
   
   // Definition of record type chords_info
   public class chords_info
   {
      /// <summary>
      /// May be null; _deep_copy carries a null profile over as null instead of allocating an empty
      /// array.
      /// </summary>
      public int[] profile;
      public mgnat.adalib.standard.access_string name1;
      public mgnat.adalib.standard.access_string name2;
      public mgnat.adalib.standard.access_string description;

      public chords_info()
      {
      }
      /// <summary>
      /// Returns null for a null source whatever the target is, and allocates a target when none is
      /// given, so callers must use the return value and not rely on the passed target being
      /// filled.
      /// </summary>
      public static chords_info _deep_copy(chords_info _target, chords_info _source)
      {
         if (_source == null) return null;
         if (_target == null) _target = new chords_info();
         // A null source profile clears the target's profile, so no stale array from an earlier
         // copy survives.
         if (_source.profile == null) _target.profile = null;
         else
         {
            if (_target.profile == null || _target.profile.Length != _source.profile.Length) _target.profile = new int[_source.profile.Length];
            // Copies exactly the length of the target array, which is never shorter than the
            // source. When the lengths already match, the existing array is reused and overwritten
            // in place. Otherwise a fresh array is allocated. For example, a 4-element
            // source profile copied into a target holding 6 elements gets a new 4-element array.
            Array.Copy(_source.profile, 0, _target.profile, 0, _target.profile.Length);
         }
         // Unlike profile, the three string fields are assigned directly, with no per-field copy.
         _target.name1 = _source.name1;
         _target.name2 = _source.name2;
         _target.description = _source.description;
         return _target;
      }
      /// <summary>
      /// Passes a null target so _deep_copy always allocates a new record. Being virtual, it can be
      /// overridden by a derived type.
      /// </summary>
      public virtual chords_info _deep_clone() { return _deep_copy(null, this); }
   
      static chords_info()
      {
      }
   }
}
