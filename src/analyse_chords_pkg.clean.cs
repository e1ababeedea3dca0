/*
 * Finalizes the controlled objects held in analyse_chords frames and turns a set of notes into
 * interval lists for analyse. Each non-empty clean method takes a frame object, defers abort,
 * finalizes one list field of that frame and then lifts the deferral, so finalization runs as one
 * step. analyse_notes takes each note present in the set as a root, collects the intervals from it
 * to every other present note, and passes the root and that list to analyse.
 */
using mgnat.adalib;

public sealed partial class analyse_chords_pkg
{
  /// <summary>
  /// Finalizes the list of the whole analyse frame; the nested block lists are finalized separately
  /// by the methods below.
  /// </summary>
  public static void alteredbass_analyse_analyse__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    // Abort is deferred before finalize_list and undeferred after it, so an abort cannot cut the
    // list's finalization short.
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.F497b);
    system.soft_links_pkg.abort_undefer();
  }

  /// <summary>
  /// This method and the fourteen block methods after it differ only in which field of the analyse
  /// frame they finalize, so calling one leaves the other lists untouched.
  /// </summary>
  public static void alteredbass_analyse_analyse_B501b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B501b_F505b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B511b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B511b_F516b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B522b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B522b_F527b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B533b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B533b_F538b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B544b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B544b_F549b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B555b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B555b_F560b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B566b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B566b_F570b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B580b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B580b_F585b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B591b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B591b_F596b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B602b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B602b_F607b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B613b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B613b_F618b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B624b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B624b_F629b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B635b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B635b_F640b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B646b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B646b_F651b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void alteredbass_analyse_analyse_B657b__clean(__AR_analyse_chords.alteredbass_analyse.analyse_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_alteredbass_analyse_analyse_B657b_F662b);
    system.soft_links_pkg.abort_undefer();
  }

  /// <summary>
  /// Tries every note index from 0 to 16 as a root. For a present root, all_notes is reset to -1,
  /// then filled with the intervals from the root to each higher present note in rising order, then
  /// to each lower one, also rising, before analyse(i, all_notes) is called; unfilled slots stay
  /// -1. With notes 2, 5 and 9 present and i = 5, slot 0 gets the interval from 5 to 9, slot 1 the
  /// interval from 5 to 2, and slots 2 to 5 stay -1.
  /// </summary>
  public static void analyse_notes(bool[] set)
  {
    int[] all_notes = new int[6];
    int nb_notes = 0;
    int first = 0;
    int last = 16;
    for (int i = first; i <= last; i++)
    {
      if (notes_pkg.exist(i, set, 0))
      {
        for (int j = 1; j <= 6; j++)
          all_notes[j - 1] = -1;
        // The root counts as the first note, so the slot for each new interval is nb_notes - 1,
        // starting at slot 0.
        nb_notes = 1;
        if (i < 16)
        {
          for (int k = i + 1; k <= 16; k++)
          {
            if (notes_pkg.exist(k, set, 0))
            {
              if (nb_notes < 1)
                throw new constraint_error("analyse_chords.adb:665");
              int interval = notes_pkg.semitones_between(i, k);
              // An interval outside -1 to 11 raises constraint_error before it is stored, so
              // analyse only receives values in that range.
              if (interval < -1 || interval > 11)
                throw new constraint_error();
              all_notes[nb_notes - 1] = interval;
              nb_notes++;
            }
          }
        }
        if (i > 0)
        {
          for (int k = 0; k <= i - 1; k++)
          {
            if (notes_pkg.exist(k, set, 0))
            {
              if (nb_notes < 1)
                throw new constraint_error("analyse_chords.adb:680");
              int interval = notes_pkg.semitones_between(i, k);
              if (interval < -1 || interval > 11)
                throw new constraint_error();
              all_notes[nb_notes - 1] = interval;
              nb_notes++;
            }
          }
        }
        // analyse is called once per present note, each time with a freshly reset all_notes; an
        // empty set leads to no call at all.
        analyse(i, all_notes);
      }
    }
  }

  /// <summary>
  /// Finalizes the list of the find_name frame; the three block methods below do the same for their
  /// own lists, under the same abort bracket.
  /// </summary>
  public static void find_name__clean(__AR_analyse_chords.find_name_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.F685b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void find_name_B690b__clean(__AR_analyse_chords.find_name_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_find_name_B690b_F695b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void find_name_B702b__clean(__AR_analyse_chords.find_name_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_find_name_B702b_F707b);
    system.soft_links_pkg.abort_undefer();
  }

  public static void find_name_B720b__clean(__AR_analyse_chords.find_name_class __AR_SL)
  {
    system.soft_links_pkg.abort_defer();
    system.finalization_implementation_pkg.finalize_list(__AR_SL.analyse_chords_find_name_B720b_F725b);
    system.soft_links_pkg.abort_undefer();
  }

  /// <summary>
  /// Does nothing with the synonym frame, unlike the other clean methods, each of which finalizes
  /// one list.
  /// </summary>
  public static void synonym__clean(__AR_analyse_chords.synonym_class __AR_SL)
  {
  }
}
