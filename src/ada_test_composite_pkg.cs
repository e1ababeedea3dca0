/*
 * Sets up and tears down the Ada runtime for the test_composite program, and defines a linked
 * record holding a byte buffer. adainit stores global settings through GNAT_libc and installs a
 * handler when none is present. It then calls each runtime package's _elabs and _elabb in a fixed
 * order, and adafinal hands shutdown to system.standard_library_pkg. _elabs here fills the static
 * int fields with fixed values, and _elabb does nothing. CompositeRecord copies itself through
 * _deep_copy, which duplicates the Data bytes but shares the Next link.
 */
using System;
using mgnat.adalib;

[System.Serializable]
public sealed class ada_test_composite_pkg 
{
   /// <summary>
   /// These static slots are filled only by _elabs, so each holds 0 until it runs.
   /// </summary>
   public static int test_compositeB;
   public static int system__standard_libraryB;
   public static int system__standard_libraryS;
   public static int systemS;
   public static int system__memoryB;
   public static int system__memoryS;
   public static int AdaSpecStamp;
   public static int ada__exceptionsB;
   public static int ada__exceptionsS;
   public static int system__secondary_stackB;
   public static int system__secondary_stackS;
   public static int system__soft_linksB;
   public static int system__soft_linksS;
   public static int system__parametersB;
   public static int system__parametersS;
   public static int system__stack_checkingB;
   public static int system__stack_checkingS;
   public static int system__storage_elementsB;
   public static int system__storage_elementsS;

   // BEGIN ELABORATION CODE

   static ada_test_composite_pkg()
   {
   }

   /// <summary>
   /// Overwrites every static field with a fixed constant, so calling it again writes the same
   /// values.
   /// </summary>
   public static void _elabs()
   {
      test_compositeB = -165191613;
      system__standard_libraryB = -1149825686;
      system__standard_libraryS = -1360933203;
      systemS = 1450299379;
      system__memoryB = 1032194809;
      system__memoryS = 1799269884;
      AdaSpecStamp = 267553785;
      ada__exceptionsB = -1937096490;
      ada__exceptionsS = 134155046;
      system__secondary_stackB = 596305873;
      system__secondary_stackS = 67969725;
      system__soft_linksB = -1748061483;
      system__soft_linksS = -460026787;
      system__parametersB = 107921712;
      system__parametersS = 1527548848;
      system__stack_checkingB = -932342202;
      system__stack_checkingS = -1002690958;
      system__storage_elementsB = 1539577922;
      system__storage_elementsS = -2020917962;
   }

   public static void _elabb()
   {
   }

   // END ELABORATION CODE

   // BEGIN FINALIZATION CODE

   // FINALIZE THE SYSTEM
   public static void adafinal () 
   {
      // Finalization is delegated entirely to the standard library package, and no field of this
      // class is reset.
      system.standard_library_pkg.adafinal();
   }

   // END FINALIZATION CODE

   // BEGIN INITIALIZATION CODE

   // ADA INITIALIZATION
   public static void adainit () 
   {
      bool     elabb0001 = false;
      bool     elabb0002 = false;
      bool     elabb0003 = false;
      bool     elabb0004 = false;
      bool     elabb0005 = false;
      bool     elabb0007 = false;
      bool     elabb0008 = false;
      bool     elabb0009 = false;
      bool     elabb0010 = false;
      bool     elabb0011 = false;
      {
         // getBytes copies 71 bytes of the literal, from index 0, into this buffer at index 0, so
         // the array length must equal the count passed.
         byte[] binder_string     = new byte[71];
         GNAT_libc.getBytes("nnvvnnnnnnnnnnnnvnvnnnnnnnvnnnnnnnnnnvnnnnnnnnnnnnnnvvnvnnnnnnnnnnnnnn\0", 0, 71, binder_string, 0);
         byte[] mainname         = new byte[0];
         GNAT_libc.__gnat_set_globals(-1,
                                      -1,
                                      (byte) 'b',
                                      (byte) ' ',
                                      (byte) ' ',
                                      (byte) ' ',
                                      binder_string,
                                      mainname,
                                      0,
                                      0,
                                      0,
                                      0);
      }

      // Guarding on the flag keeps the handler from being installed a second time when one is
      // already in place.
      if (GNAT_libc.__gnat_handler_installed == 0)
        {
           GNAT_libc.__gnat_install_handler();
        }

      // Every flag is a local that starts false in each call, so each guarded step below runs
      // once, in the written order; for each package, _elabs comes before its _elabb.
      if (!(elabb0001))
      {
         ada_pkg._elabs();
         elabb0001 = true;
      }
      if (!(elabb0002))
      {
         system_pkg._elabs();
         elabb0002 = true;
      }
      // ada.exceptions_pkg runs _elabs here, but its _elabb runs only after soft_links_pkg;
      // elabb0007 is set there, so both guards on it see false.
      if (!(elabb0007))
        ada.exceptions_pkg._elabs();
      if (!(elabb0003))
        system.parameters_pkg._elabs();
      if (!(elabb0003))
      {
         system.parameters_pkg._elabb();
         elabb0003 = true;
      }
      if (!(elabb0004))
        system.secondary_stack_pkg._elabs();
      if (!(elabb0004))
      {
         system.secondary_stack_pkg._elabb();
         elabb0004 = true;
      }
      // standard_library_pkg runs _elabs here and its _elabb last of all, after memory_pkg.
      if (!(elabb0005))
        system.standard_library_pkg._elabs();
      if (!(elabb0008))
        system.storage_elements_pkg._elabs();
      if (!(elabb0008))
      {
         system.storage_elements_pkg._elabb();
         elabb0008 = true;
      }
      if (!(elabb0009))
        system.stack_checking_pkg._elabs();
      if (!(elabb0009))
      {
         system.stack_checking_pkg._elabb();
         elabb0009 = true;
      }
      if (!(elabb0010))
        system.soft_links_pkg._elabs();
      if (!(elabb0010))
      {
         system.soft_links_pkg._elabb();
         elabb0010 = true;
      }
      if (!(elabb0007))
      {
         ada.exceptions_pkg._elabb();
         elabb0007 = true;
      }
      if (!(elabb0011))
        system.memory_pkg._elabs();
      if (!(elabb0011))
      {
         system.memory_pkg._elabb();
         elabb0011 = true;
      }
      if (!(elabb0005))
      {
         system.standard_library_pkg._elabb();
         elabb0005 = true;
      }
   }

   // END INITIALIZATION CODE
}

/// <summary>
/// Adds a public int Payload field to what Ada_AR provides.
/// </summary>
[System.Serializable]
public class __AR_test_composite_class : mgnat.adalib.Ada_AR
{
   // CLASS DYNAMIC ENVIRONMENT
   public int Payload;
}


namespace test_composite
{
/// <summary>
/// Holds a byte array and a link to another node, and either may be null.
/// </summary>
[System.Serializable]
public class CompositeRecord 
{
   public byte[] Data;
   public CompositeRecord Next;

   // RECORD EXTENSION SUPPORT
   public static CompositeRecord _deep_copy(CompositeRecord _target,CompositeRecord _source)
   {
      CompositeRecord _target2 = null;
      // A null source yields null and leaves _target untouched.
      if (_source == null)
        return(null);

      // A supplied target is filled in place, so callers holding it see the new contents;
      // otherwise a fresh record is allocated.
      if (_target != null)
        _target2 = _target;
      else
        _target2 = new CompositeRecord();

      if (_source.Data != null)
      {
         // The target's array is kept when lengths match: copying 4 bytes into a target holding 4
         // bytes writes in place, while a target holding 3 bytes gets a new 4-byte array.
         if (_target2.Data == null || _target2.Data.Length != _source.Data.Length)
           _target2.Data = new byte[_source.Data.Length];

         Array.Copy(_source.Data, 0, _target2.Data, 0, _source.Data.Length);
      }
      else
        _target2.Data = null;

      // Only the reference is copied, so the source and the copy point at the same next node and
      // later nodes are shared, not duplicated.
      _target2.Next = _source.Next;

      return(_target2);
   }
   public virtual CompositeRecord _deep_clone()
   {
      // Passing null makes _deep_copy allocate a new record.
      return(_deep_copy(null, this));
   }
}
}
