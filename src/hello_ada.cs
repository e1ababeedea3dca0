/*
 * Prints a greeting, then the year, month, day and seconds of one clock reading, then the year,
 * month and day of the fixed date 2002-02-02, all through Ada-style text and calendar packages.
 * main stores the arguments and command name in GNAT_libc, calls adainit, then run, then adafinal.
 * adainit sets runtime globals, installs a handler if none is installed yet, and then calls each
 * runtime package's _elabs and _elabb in a fixed order. Every text is passed to the output
 * routines as a byte array together with a first and last index that start at 1.
 */
using System;
using mgnat.adalib;

/// <summary>
/// Every member is static, so the class is used without creating an instance; main reaches it only
/// through adainit and adafinal.
/// </summary>
[Serializable()] public sealed class ada_hello_ada_pkg {
   /// <summary>
   /// Each of these fields is 0 until _elabs runs. Most names come in a pair ending in B and S for
   /// the same package, but some, such as adaS, systemS and interfacesS, have only the S form.
   /// </summary>
   [NonSerialized()] public static int hello_adaB;
   [NonSerialized()] public static int system__standard_libraryB;
   [NonSerialized()] public static int system__standard_libraryS;
   [NonSerialized()] public static int adaS;
   [NonSerialized()] public static int ada__calendarB;
   [NonSerialized()] public static int ada__calendarS;
   [NonSerialized()] public static int ada__exceptionsB;
   [NonSerialized()] public static int ada__exceptionsS;
   [NonSerialized()] public static int systemS;
   [NonSerialized()] public static int system__secondary_stackB;
   [NonSerialized()] public static int system__secondary_stackS;
   [NonSerialized()] public static int system__soft_linksB;
   [NonSerialized()] public static int system__soft_linksS;
   [NonSerialized()] public static int system__parametersB;
   [NonSerialized()] public static int system__parametersS;
   [NonSerialized()] public static int system__stack_checkingB;
   [NonSerialized()] public static int system__stack_checkingS;
   [NonSerialized()] public static int system__storage_elementsB;
   [NonSerialized()] public static int system__storage_elementsS;
   [NonSerialized()] public static int interfacesS;
   [NonSerialized()] public static int system__arith_64B;
   [NonSerialized()] public static int system__arith_64S;
   [NonSerialized()] public static int gnatS;
   [NonSerialized()] public static int gnat__exceptionsS;
   [NonSerialized()] public static int system__os_primitivesB;
   [NonSerialized()] public static int system__os_primitivesS;
   [NonSerialized()] public static int interfaces__javaS;
   [NonSerialized()] public static int ada__float_text_ioB;
   [NonSerialized()] public static int ada__float_text_ioS;
   [NonSerialized()] public static int ada__text_ioB;
   [NonSerialized()] public static int ada__text_ioS;
   [NonSerialized()] public static int ada__streamsS;
   [NonSerialized()] public static int ada__tagsB;
   [NonSerialized()] public static int ada__tagsS;
   [NonSerialized()] public static int interfaces__c_streamsB;
   [NonSerialized()] public static int interfaces__c_streamsS;
   [NonSerialized()] public static int system__file_ioB;
   [NonSerialized()] public static int system__file_ioS;
   [NonSerialized()] public static int ada__finalizationB;
   [NonSerialized()] public static int ada__finalizationS;
   [NonSerialized()] public static int system__finalization_rootB;
   [NonSerialized()] public static int system__finalization_rootS;
   [NonSerialized()] public static int system__stream_attributesB;
   [NonSerialized()] public static int system__stream_attributesS;
   [NonSerialized()] public static int ada__io_exceptionsS;
   [NonSerialized()] public static int system__unsigned_typesS;
   [NonSerialized()] public static int system__finalization_implementationB;
   [NonSerialized()] public static int system__finalization_implementationS;
   [NonSerialized()] public static int system__file_control_blockS;
   [NonSerialized()] public static int ada__finalization__list_controllerB;
   [NonSerialized()] public static int ada__finalization__list_controllerS;
   [NonSerialized()] public static int ada__text_io__float_auxB;
   [NonSerialized()] public static int ada__text_io__float_auxS;
   [NonSerialized()] public static int ada__text_io__generic_auxB;
   [NonSerialized()] public static int ada__text_io__generic_auxS;
   [NonSerialized()] public static int system__img_realB;
   [NonSerialized()] public static int system__img_realS;
   [NonSerialized()] public static int system__fat_llfS;
   [NonSerialized()] public static int system__assertionsB;
   [NonSerialized()] public static int system__assertionsS;
   [NonSerialized()] public static int system__img_lluB;
   [NonSerialized()] public static int system__img_lluS;
   [NonSerialized()] public static int system__img_unsB;
   [NonSerialized()] public static int system__img_unsS;
   [NonSerialized()] public static int system__powten_tableS;
   [NonSerialized()] public static int system__val_realB;
   [NonSerialized()] public static int system__val_realS;
   [NonSerialized()] public static int system__exn_llfS;
   [NonSerialized()] public static int system__exn_genB;
   [NonSerialized()] public static int system__exn_genS;
   [NonSerialized()] public static int system__val_utilB;
   [NonSerialized()] public static int system__val_utilS;
   [NonSerialized()] public static int gnat__case_utilB;
   [NonSerialized()] public static int gnat__case_utilS;
   [NonSerialized()] public static int ada__integer_text_ioB;
   [NonSerialized()] public static int ada__integer_text_ioS;
   [NonSerialized()] public static int ada__text_io__integer_auxB;
   [NonSerialized()] public static int ada__text_io__integer_auxS;
   [NonSerialized()] public static int system__img_biuB;
   [NonSerialized()] public static int system__img_biuS;
   [NonSerialized()] public static int system__img_intB;
   [NonSerialized()] public static int system__img_intS;
   [NonSerialized()] public static int system__img_llbB;
   [NonSerialized()] public static int system__img_llbS;
   [NonSerialized()] public static int system__img_lliB;
   [NonSerialized()] public static int system__img_lliS;
   [NonSerialized()] public static int system__img_llwB;
   [NonSerialized()] public static int system__img_llwS;
   [NonSerialized()] public static int system__img_wiuB;
   [NonSerialized()] public static int system__img_wiuS;
   [NonSerialized()] public static int system__val_intB;
   [NonSerialized()] public static int system__val_intS;
   [NonSerialized()] public static int system__val_unsB;
   [NonSerialized()] public static int system__val_unsS;
   [NonSerialized()] public static int system__val_lliB;
   [NonSerialized()] public static int system__val_lliS;
   [NonSerialized()] public static int system__val_lluB;
   [NonSerialized()] public static int system__val_lluS;
   [NonSerialized()] public static int system__memoryB;
   [NonSerialized()] public static int system__memoryS;
   /// <summary>
   /// Makes exactly one assignment of a constant to each field declared above, in declaration
   /// order. It reads no state, so calling it again sets the same values.
   /// </summary>
   public static void _elabs() {
      hello_adaB = 22144598;
      system__standard_libraryB = -1828583173;
      system__standard_libraryS = -1928255651;
      adaS = -1609531261;
      ada__calendarB = -823485666;
      ada__calendarS = 588373841;
      ada__exceptionsB = 673976039;
      ada__exceptionsS = -324843490;
      systemS = 1794270857;
      system__secondary_stackB = -1779410470;
      system__secondary_stackS = -1072823322;
      system__soft_linksB = 779081869;
      system__soft_linksS = -170555173;
      system__parametersB = -708512589;
      system__parametersS = 22052810;
      system__stack_checkingB = -878801734;
      system__stack_checkingS = 1653937050;
      system__storage_elementsB = 502496223;
      system__storage_elementsS = -1404266972;
      interfacesS = 1854250406;
      system__arith_64B = 988477870;
      system__arith_64S = -1173123053;
      gnatS = 1669392968;
      gnat__exceptionsS = 1167406447;
      system__os_primitivesB = -724674454;
      system__os_primitivesS = 266974417;
      interfaces__javaS = 868869452;
      ada__float_text_ioB = 905455481;
      ada__float_text_ioS = 222233734;
      ada__text_ioB = 1455380328;
      ada__text_ioS = 62910479;
      ada__streamsS = 821380724;
      ada__tagsB = -468227144;
      ada__tagsS = 319925105;
      interfaces__c_streamsB = -1154871854;
      interfaces__c_streamsS = 1477550867;
      system__file_ioB = -1435548882;
      system__file_ioS = 1079185039;
      ada__finalizationB = 1794955012;
      ada__finalizationS = 582288824;
      system__finalization_rootB = 886846065;
      system__finalization_rootS = 1021955381;
      system__stream_attributesB = -1984318528;
      system__stream_attributesS = 177700420;
      ada__io_exceptionsS = 1967034889;
      system__unsigned_typesS = 1868517819;
      system__finalization_implementationB = 2120504791;
      system__finalization_implementationS = -82820883;
      system__file_control_blockS = -1024944960;
      ada__finalization__list_controllerB = 1492380017;
      ada__finalization__list_controllerS = 27263867;
      ada__text_io__float_auxB = 1297065173;
      ada__text_io__float_auxS = 576393804;
      ada__text_io__generic_auxB = -333132194;
      ada__text_io__generic_auxS = 1859481245;
      system__img_realB = -2008593442;
      system__img_realS = -1385761390;
      system__fat_llfS = 1317921893;
      system__assertionsB = -1448204184;
      system__assertionsS = -438894096;
      system__img_lluB = -1678833816;
      system__img_lluS = -835733810;
      system__img_unsB = 1733680556;
      system__img_unsS = -1973279130;
      system__powten_tableS = -296984880;
      system__val_realB = -2013368611;
      system__val_realS = -355520309;
      system__exn_llfS = 2062398307;
      system__exn_genB = 363501881;
      system__exn_genS = -371932612;
      system__val_utilB = 646622711;
      system__val_utilS = -1707201495;
      gnat__case_utilB = 507744295;
      gnat__case_utilS = -204196377;
      ada__integer_text_ioB = 1489507685;
      ada__integer_text_ioS = 1611609754;
      ada__text_io__integer_auxB = 1550518459;
      ada__text_io__integer_auxS = 783813356;
      system__img_biuB = 1835613053;
      system__img_biuS = 1743435904;
      system__img_intB = 862841868;
      system__img_intS = -657217184;
      system__img_llbB = -1525205828;
      system__img_llbS = -1411738836;
      system__img_lliB = -265291643;
      system__img_lliS = 861192088;
      system__img_llwB = 842409156;
      system__img_llwS = -770744904;
      system__img_wiuB = -1110663618;
      system__img_wiuS = 597672216;
      system__val_intB = 1608389708;
      system__val_intS = -1114162626;
      system__val_unsB = -1628472996;
      system__val_unsS = 1926434304;
      system__val_lliB = 1210383916;
      system__val_lliS = 2066261342;
      system__val_lluB = 602531639;
      system__val_lluS = 1718206292;
      system__memoryB = -1488979710;
      system__memoryS = 1728098361;
   }
   /// <summary>
   /// Has no statements, so the call main makes after run returns does nothing.
   /// </summary>
   public static void adafinal() {
   }
   /// <summary>
   /// Sets up the runtime before any package is used. Each package gets its spec step (_elabs) and,
   /// where it has one, its body step (_elabb). The two steps of one package share one flag, and
   /// the flag is set only after the last step. Keep the relative order when editing. Each spec
   /// step comes before the body step of the same package, and some body steps wait until other
   /// packages are done.
   /// </summary>
   public static void adainit() {
      // ea is the constant true used in the guards, so a test such as !(c == ea) has the same
      // result as !c.
      bool ea=true;
      // One local flag per package. All start false and each is set true once that package's steps
      // have run, so every guarded call below runs once per call of adainit. Because the flags are
      // locals, a second call of adainit starts with them false again and repeats every step.
      bool a=false;
      bool b=false;
      bool c=false;
      bool d=false;
      bool e=false;
      bool f=false;
      bool g=false;
      bool h=false;
      bool i=false;
      bool j=false;
      bool k=false;
      bool l=false;
      bool m=false;
      bool n=false;
      bool o=false;
      bool p=false;
      bool q=false;
      bool r=false;
      bool s=false;
      bool t=false;
      bool u=false;
      bool v=false;
      bool w=false;
      bool x=false;
      bool y=false;
      bool z=false;
      bool aa=false;
      bool ab=false;
      bool ac=false;
      bool ad=false;
      bool ae=false;
      bool af=false;
      bool ag=false;
      bool ah=false;
      bool ai=false;
      bool aj=false;
      bool ak=false;
      bool al=false;
      bool am=false;
      bool an=false;
      bool ao=false;
      bool ap=false;
      bool aq=false;
      bool ar=false;
      bool ass=false;
      bool at=false;
      bool au=false;
      bool av=false;
      bool aw=false;
      bool ax=false;
      bool ay=false;
      bool az=false;
      bool ba=false;
      bool bb=false;
      bool bc=false;
      bool bd=false;
      byte[] fa,fb;
      // Fills the 56-byte buffer from the fixed 56-character string, one byte per character,
      // starting at offset 0.
      fb = new byte[56];
              GNAT_libc.getBytes("nnvvnvvvvnnnnnvnvvvvvvnnvnvnvnnvnnnnnvvnnnnnnvvvnnnnvvnv",0,56,fb,0);
         // The next lines make a fresh copy. fe = ff = 56 and fc = fg = 0, so fh is a new 56-byte
         // array, fa refers to it, and Array.Copy moves all 56 bytes of fb into it starting at
         // index 0.
         byte[] fd = fb;
          int fe = fb.Length;
          int fc = 0;
          int ff = fe;
      int fg = fc;
              byte[] fh = new byte[ff];
       fa = fh;
       System.Array.Copy((System.Array) fd, fg, (System.Array) fh, (int)0, fa.Length);
      // Passes the copied array fa to the runtime together with the fixed numeric and byte
      // settings, so fb itself is not what the runtime receives.
      GNAT_libc.__gnat_set_globals(-1, -1, (byte)98, (byte)32, (byte)32, (byte)32, (byte[]) fa, 0, 0, 0);
      // Checking the installed flag first means the handler is installed only when none is
      // installed yet, even if adainit is called again.
      if (GNAT_libc.__gnat_handler_installed == 0) GNAT_libc.__gnat_install_handler();
      // The only guard that tests a flag directly rather than against ea; the effect is the same.
      if (!(a)) {
         ada_pkg._elabs();
         a = true;
      }
      // Only the spec step of ada.calendar runs here. Its body step is held back until
      // ada.exceptions has finished, and b stays false until then.
      if (!(b)) ada.calendar_pkg._elabs();
      // Packages handled in a single block have only a spec step, so the flag is set right after
      // it.
      if (!(c == ea)) {
         ada.io_exceptions_pkg._elabs();
         c=true;
      }
      if (!(d == ea)) {
         gnat_pkg._elabs();
         d=true;
      }
      // For packages with both steps, the spec call and the body call test the same flag. The flag
      // turns true only after the body, so both calls run on the first pass.
      if (!(e == ea)) gnat.case_util_pkg._elabs();
      if (!(e == ea)) {
         gnat.case_util_pkg._elabb();
         e=true;
      }
      if (!(f == ea)) {
         interfaces_pkg._elabs();
         f=true;
      }
      if (!(g == ea)) {
         interfaces.java_pkg._elabs();
         g=true;
      }
      if (!(h == ea)) {
         system_pkg._elabs();
         h=true;
      }
      // Specs of ada.exceptions and ada.tags run now. Their bodies run only after
      // system.soft_links is complete, tags first and then exceptions.
      if (!(i == ea)) ada.exceptions_pkg._elabs();
      if (!(j == ea)) ada.tags_pkg._elabs();
      if (!(k == ea)) {
         ada.streams_pkg._elabs();
         k=true;
      }
      if (!(l == ea)) {
         gnat.exceptions_pkg._elabs();
         l=true;
      }
      if (!(m == ea)) system.arith_64_pkg._elabs();
      if (!(m == ea)) {
         system.arith_64_pkg._elabb();
         m=true;
      }
      if (!(n == ea)) system.assertions_pkg._elabs();
      if (!(n == ea)) {
         system.assertions_pkg._elabb();
         n=true;
      }
      if (!(o == ea)) system.exn_gen_pkg._elabs();
      if (!(o == ea)) {
         system.exn_gen_pkg._elabb();
         o=true;
      }
      // Only the specs of the integer image packages run here. Their bodies follow
      // system.secondary_stack, with img_lli before img_int.
      if (!(p == ea)) system.img_int_pkg._elabs();
      if (!(q == ea)) system.img_lli_pkg._elabs();
      // The img_real spec runs early, but its body waits until every other image package except
      // img_wiu has finished.
      if (!(r == ea)) system.img_real_pkg._elabs();
      if (!(s == ea)) system.os_primitives_pkg._elabs();
      if (!(s == ea)) {
         system.os_primitives_pkg._elabb();
         s=true;
      }
      if (!(t == ea)) system.parameters_pkg._elabs();
      if (!(t == ea)) {
         system.parameters_pkg._elabb();
         t=true;
      }
      if (!(u == ea)) interfaces.c_streams_pkg._elabs();
      if (!(u == ea)) {
         interfaces.c_streams_pkg._elabb();
         u=true;
      }
      if (!(v == ea)) {
         system.powten_table_pkg._elabs();
         v=true;
      }
      if (!(w == ea)) system.secondary_stack_pkg._elabs();
      if (!(w == ea)) {
         system.secondary_stack_pkg._elabb();
         w=true;
      }
      // The body of img_lli runs before the body of img_int, the reverse of their spec order.
      if (!(q == ea)) {
         system.img_lli_pkg._elabb();
         q=true;
      }
      if (!(p == ea)) {
         system.img_int_pkg._elabb();
         p=true;
      }
      // The standard_library spec runs here, and its body waits until system.memory has finished.
      if (!(x == ea)) system.standard_library_pkg._elabs();
      if (!(y == ea)) system.storage_elements_pkg._elabs();
      if (!(y == ea)) {
         system.storage_elements_pkg._elabb();
         y=true;
      }
      if (!(z == ea)) system.stack_checking_pkg._elabs();
      if (!(z == ea)) {
         system.stack_checking_pkg._elabb();
         z=true;
      }
      if (!(aa == ea)) system.soft_links_pkg._elabs();
      if (!(aa == ea)) {
         system.soft_links_pkg._elabb();
         aa=true;
      }
      // These bodies run only after storage_elements, stack_checking and soft_links are complete.
      if (!(j == ea)) {
         ada.tags_pkg._elabb();
         j=true;
      }
      if (!(i == ea)) {
         ada.exceptions_pkg._elabb();
         i=true;
      }
      // The calendar body, whose spec ran near the start, is finished only now, after the
      // exceptions body.
      if (!(b == ea)) {
         ada.calendar_pkg._elabb();
         b=true;
      }
      if (!(ab == ea)) {
         system.exn_llf_pkg._elabs();
         ab=true;
      }
      if (!(ac == ea)) system.memory_pkg._elabs();
      if (!(ac == ea)) {
         system.memory_pkg._elabb();
         ac=true;
      }
      // Completes standard_library once system.memory has both steps done.
      if (!(x == ea)) {
         system.standard_library_pkg._elabb();
         x=true;
      }
      if (!(ad == ea)) {
         system.unsigned_types_pkg._elabs();
         ad=true;
      }
      if (!(ae == ea)) {
         system.fat_llf_pkg._elabs();
         ae=true;
      }
      if (!(af == ea)) system.img_biu_pkg._elabs();
      if (!(af == ea)) {
         system.img_biu_pkg._elabb();
         af=true;
      }
      if (!(ag == ea)) system.img_llb_pkg._elabs();
      if (!(ag == ea)) {
         system.img_llb_pkg._elabb();
         ag=true;
      }
      if (!(ah == ea)) system.img_llu_pkg._elabs();
      if (!(ah == ea)) {
         system.img_llu_pkg._elabb();
         ah=true;
      }
      if (!(ai == ea)) system.img_llw_pkg._elabs();
      if (!(ai == ea)) {
         system.img_llw_pkg._elabb();
         ai=true;
      }
      if (!(aj == ea)) system.img_uns_pkg._elabs();
      if (!(aj == ea)) {
         system.img_uns_pkg._elabb();
         aj=true;
      }
      // The img_real body runs after the biu, llb, llu, llw and uns image packages.
      if (!(r == ea)) {
         system.img_real_pkg._elabb();
         r=true;
      }
      if (!(ak == ea)) system.img_wiu_pkg._elabs();
      if (!(ak == ea)) {
         system.img_wiu_pkg._elabb();
         ak=true;
      }
      if (!(al == ea)) system.stream_attributes_pkg._elabs();
      if (!(al == ea)) {
         system.stream_attributes_pkg._elabb();
         al=true;
      }
      if (!(am == ea)) system.finalization_root_pkg._elabs();
      if (!(am == ea)) {
         system.finalization_root_pkg._elabb();
         am=true;
      }
      if (!(an == ea)) system.finalization_implementation_pkg._elabs();
      if (!(an == ea)) {
         system.finalization_implementation_pkg._elabb();
         an=true;
      }
      if (!(ao == ea)) ada.finalization_pkg._elabs();
      if (!(ao == ea)) {
         ada.finalization_pkg._elabb();
         ao=true;
      }
      if (!(ap == ea)) ada.finalization.list_controller_pkg._elabs();
      if (!(ap == ea)) {
         ada.finalization.list_controller_pkg._elabb();
         ap=true;
      }
      if (!(aq == ea)) {
         system.file_control_block_pkg._elabs();
         aq=true;
      }
      // file_io is fully set up before ada.text_io, and text_io before every text output package
      // that follows.
      if (!(ar == ea)) system.file_io_pkg._elabs();
      if (!(ar == ea)) {
         system.file_io_pkg._elabb();
         ar=true;
      }
      if (!(ass == ea)) ada.text_io_pkg._elabs();
      if (!(ass == ea)) {
         ada.text_io_pkg._elabb();
         ass=true;
      }
      // Only the spec of float_aux runs here. Its body waits until the integer text packages and
      // the val_real spec are done.
      if (!(at == ea)) ada.text_io.float_aux_pkg._elabs();
      if (!(au == ea)) ada.float_text_io_pkg._elabs();
      if (!(au == ea)) {
         ada.float_text_io_pkg._elabb();
         au=true;
      }
      if (!(av == ea)) ada.text_io.generic_aux_pkg._elabs();
      if (!(av == ea)) {
         ada.text_io.generic_aux_pkg._elabb();
         av=true;
      }
      // The integer_aux spec runs now, and its body runs after integer_text_io and the val_int and
      // val_lli specs.
      if (!(aw == ea)) ada.text_io.integer_aux_pkg._elabs();
      if (!(ax == ea)) ada.integer_text_io_pkg._elabs();
      if (!(ax == ea)) {
         ada.integer_text_io_pkg._elabb();
         ax=true;
      }
      if (!(ay == ea)) system.val_int_pkg._elabs();
      if (!(az == ea)) system.val_lli_pkg._elabs();
      if (!(aw == ea)) {
         ada.text_io.integer_aux_pkg._elabb();
         aw=true;
      }
      // From here the value packages follow a nested pattern. Their specs run first, val_util is
      // completed, and then the bodies of val_uns, val_real, val_llu, val_lli and val_int run in
      // that order.
      if (!(ba == ea)) system.val_llu_pkg._elabs();
      if (!(bb == ea)) system.val_real_pkg._elabs();
      if (!(at == ea)) {
         ada.text_io.float_aux_pkg._elabb();
         at=true;
      }
      if (!(bc == ea)) system.val_uns_pkg._elabs();
      if (!(bd == ea)) system.val_util_pkg._elabs();
      if (!(bd == ea)) {
         system.val_util_pkg._elabb();
         bd=true;
      }
      // These bodies run in the reverse order of the specs above, so the last spec opened is the
      // first body closed.
      if (!(bc == ea)) {
         system.val_uns_pkg._elabb();
         bc=true;
      }
      if (!(bb == ea)) {
         system.val_real_pkg._elabb();
         bb=true;
      }
      if (!(ba == ea)) {
         system.val_llu_pkg._elabb();
         ba=true;
      }
      if (!(az == ea)) {
         system.val_lli_pkg._elabb();
         az=true;
      }
      if (!(ay == ea)) {
         system.val_int_pkg._elabb();
         ay=true;
      }
   }
   /// <summary>
   /// Has no statements, so calling it has no effect.
   /// </summary>
   public static void _elabb() {
   }
}

/// <summary>
/// Holds the program's entry point and the output sequence it runs.
/// </summary>
[Serializable()] public class hello_ada {

      /// <summary>
      /// Both setup methods of this class have no statements.
      /// </summary>
      public static void _elabs() {
      }
      public static void _elabb() {
      }
      /// <summary>
      /// Needs adainit to have run first, because it writes through ada.text_io and the integer and
      /// float text packages and reads ada.calendar. Each label is built the same way: a length, a
      /// byte array of that length, a copy of the text, and an output call with bounds 1 to the
      /// length.
      /// </summary>
      public static void run() {
      // Starts at 0 and is overwritten by the clock reading before any field is taken from it.
      long time = 0L;
      int greetingLength;
         greetingLength = 15;
      // The size follows the 1-based range 1..length: with greetingLength 15 the size is 15 - 1 +
      // 1 = 15, so every character fits exactly.
      byte[] greeting = new byte[(greetingLength)-(1)+1];
       // Copies all 15 characters into the array from index 0. The count must match the array
       // size, or the copy would not fit the array.
       GNAT_libc.getBytes("hello Ada .NET!",0,15,greeting,0);
      // The bounds 1 and 15 cover the whole array, and the call ends the line after the text.
      ada.text_io_pkg.put_line__2((byte[])greeting, 1, 15);
      // One clock reading is taken and reused for year, month, day and seconds, so all four fields
      // describe the same instant.
      time = ada.calendar_pkg.clock();
      int yearLabelLength;
         yearLabelLength = 12;
      byte[] yearLabel = new byte[(yearLabelLength)-(1)+1];
       GNAT_libc.getBytes("The year is ",0,12,yearLabel,0);
      // put__4 writes the label without ending the line, so the number that follows appears on the
      // same line and new_line__2(1) ends it afterwards.
      ada.text_io_pkg.put__4((byte[])yearLabel, 1, 12);
      // A width of 0 adds no leading padding, so the year prints with only as many digits as it
      // needs.
      ada.integer_text_io_pkg.put__2((int) ada.calendar_pkg.year((long)time), 0, (ada.integer_text_io_pkg.default_base));
      ada.text_io_pkg.new_line__2((int) 1);
      int monthLabelLength;
         monthLabelLength = 13;
      byte[] monthLabel = new byte[(monthLabelLength)-(1)+1];
       GNAT_libc.getBytes("The month is ",0,13,monthLabel,0);
      ada.text_io_pkg.put__4((byte[])monthLabel, 1, 13);
      ada.integer_text_io_pkg.put__2((int) ada.calendar_pkg.month((long)time), 0, (ada.integer_text_io_pkg.default_base));
      ada.text_io_pkg.new_line__2((int) 1);
      int dayLabelLength;
         dayLabelLength = 11;
      byte[] dayLabel = new byte[(dayLabelLength)-(1)+1];
       GNAT_libc.getBytes("The day is ",0,11,dayLabel,0);
      ada.text_io_pkg.put__4((byte[])dayLabel, 1, 11);
      ada.integer_text_io_pkg.put__2((int) ada.calendar_pkg.day((long)time), 0, (ada.integer_text_io_pkg.default_base));
      ada.text_io_pkg.new_line__2((int) 1);
      int secondLabelLength;
         secondLabelLength = 14;
      byte[] secondLabel = new byte[(secondLabelLength)-(1)+1];
       GNAT_libc.getBytes("The second is ",0,14,secondLabel,0);
      ada.text_io_pkg.put__4((byte[])secondLabel, 1, 14);
      // The seconds value is multiplied by about 1e-9 before it is narrowed to float. With a raw
      // value of 3,000,000,000 the result is about 3.0, printed as 3.00 given the arguments 1, 2
      // and 0, which follow Ada's Fore, Aft and Exp.
      ada.float_text_io_pkg.put__2((float) (ada.calendar_pkg.seconds((long)time) * 9.999999717180685e-10), 1, 2, (int) 0);
      ada.text_io_pkg.new_line__2((int) 1);
      // Replaces the clock reading with the fixed date of year 2002, month 2, day 2 and 0 seconds.
      // The lines below read this value back, and their output should match the label text.
      time = ada.calendar_pkg.time_of((int)2002, (int)2, (int)2, (long)0L);
      int expectLabelLength;
         expectLabelLength = 30;
      byte[] expectLabel = new byte[(expectLabelLength)-(1)+1];
       // The length is 30 because the count includes the trailing space after the final period.
       GNAT_libc.getBytes("You should see 2002, 2 and 2. ",0,30,expectLabel,0);
      ada.text_io_pkg.put_line__2((byte[])expectLabel, 1, 30);
      int fixedYearLabelLength;
         fixedYearLabelLength = 12;
      byte[] fixedYearLabel = new byte[(fixedYearLabelLength)-(1)+1];
       GNAT_libc.getBytes("The year is ",0,12,fixedYearLabel,0);
      ada.text_io_pkg.put__4((byte[])fixedYearLabel, 1, 12);
      // These are the same calls as for the clock reading, now applied to the fixed date. The
      // seconds line is not repeated.
      ada.integer_text_io_pkg.put__2((int) ada.calendar_pkg.year((long)time), 0, (ada.integer_text_io_pkg.default_base));
      ada.text_io_pkg.new_line__2((int) 1);
      int fixedMonthLabelLength;
         fixedMonthLabelLength = 13;
      byte[] fixedMonthLabel = new byte[(fixedMonthLabelLength)-(1)+1];
       GNAT_libc.getBytes("The month is ",0,13,fixedMonthLabel,0);
      ada.text_io_pkg.put__4((byte[])fixedMonthLabel, 1, 13);
      ada.integer_text_io_pkg.put__2((int) ada.calendar_pkg.month((long)time), 0, (ada.integer_text_io_pkg.default_base));
      ada.text_io_pkg.new_line__2((int) 1);
      int fixedDayLabelLength;
         fixedDayLabelLength = 11;
      byte[] fixedDayLabel = new byte[(fixedDayLabelLength)-(1)+1];
       GNAT_libc.getBytes("The day is ",0,11,fixedDayLabel,0);
      ada.text_io_pkg.put__4((byte[])fixedDayLabel, 1, 11);
      ada.integer_text_io_pkg.put__2((int) ada.calendar_pkg.day((long)time), 0, (ada.integer_text_io_pkg.default_base));
      ada.text_io_pkg.new_line__2((int) 1);
      }


/// <summary>
/// Entry point. The order of steps matters: runtime setup comes first, then the program body, then
/// the shutdown call.
/// </summary>
public static void main(string[] args) {
     // Stores the arguments and the command name in GNAT_libc before adainit, so they are already
     // there while the runtime is set up.
     GNAT_libc.gnat_argv = args;
     GNAT_libc.command_name = "hello_ada";
     // Must come before run, because run uses the text and calendar packages that adainit sets up.
     ada_hello_ada_pkg.adainit();
     run();
     ada_hello_ada_pkg.adafinal();
}


} /* class hello_ada */
