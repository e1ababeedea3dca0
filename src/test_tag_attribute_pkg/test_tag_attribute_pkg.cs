/// <summary>
/// adainit sets runtime globals, installs the runtime handler when none is installed, and
/// elaborates the runtime units in a fixed order. It ends with the test package, whose elaboration
/// creates bob_ptrL and links it into the global finalization list. bob_parent and its two children
/// carry no fields. Each child overrides the virtual instance members, so calls through a
/// bob_parent reference reach the child's static helpers, which fall back on bob_parent's static
/// read, write and equality routines. test_tag_attribute_pkg_pkg supplies the init procedures that
/// run uses to null an array and set up each new object.
/// </summary>
[System.Serializable]
public sealed class ada_test_tag_attribute_pkg {
    /// <summary>
    /// One int per unit, with B and S suffixes paired; they hold only what _elabs below assigns.
    /// </summary>
    public static int test_tag_attributeB;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
    public static int adaS;
    public static int ada__exceptionsB;
    public static int ada__exceptionsS;
    public static int systemS;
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
    public static int ada__tagsB;
    public static int ada__tagsS;
    public static int ada__text_ioB;
    public static int ada__text_ioS;
    public static int ada__streamsS;
    public static int interfacesS;
    public static int interfaces__c_streamsB;
    public static int interfaces__c_streamsS;
    public static int system__file_ioB;
    public static int system__file_ioS;
    public static int ada__finalizationB;
    public static int ada__finalizationS;
    public static int system__finalization_rootB;
    public static int system__finalization_rootS;
    public static int system__stream_attributesB;
    public static int system__stream_attributesS;
    public static int ada__io_exceptionsS;
    public static int system__unsigned_typesS;
    public static int system__finalization_implementationB;
    public static int system__finalization_implementationS;
    public static int system__file_control_blockS;
    public static int ada__finalization__list_controllerB;
    public static int ada__finalization__list_controllerS;
    public static int test_tag_attribute_pkgS;
    public static int system__memoryB;
    public static int system__memoryS;
    public ada_test_tag_attribute_pkg() {
    }
    static ada_test_tag_attribute_pkg() {
    }
    /// <summary>
    /// Writes one fixed constant into each field above; calling it again writes the same values.
    /// </summary>
    public static void _elabs() {
        test_tag_attributeB = -222568349;
        system__standard_libraryB = -1828583173;
        system__standard_libraryS = -1928255651;
        adaS = -1609531261;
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
        ada__tagsB = -468227144;
        ada__tagsS = 319925105;
        ada__text_ioB = 1455380328;
        ada__text_ioS = 62910479;
        ada__streamsS = 821380724;
        interfacesS = 1854250406;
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
        test_tag_attribute_pkgS = -1533119584;
        system__memoryB = -1488979710;
        system__memoryS = 1728098361;
    }
    public static void adafinal() {
    }
    /// <summary>
    /// Every done flag is a local that starts false, so each guard passes on this call. The flags
    /// fix ordering: a unit's spec step (_elabs) and body step (_elabb) each run once, and for some
    /// units other units elaborate between the two, because a flag is set only after the body step.
    /// </summary>
    public static void adainit() {
        bool ada_done = false;
        bool io_exceptions_done = false;
        bool interfaces_done = false;
        bool system_done = false;
        bool exceptions_done = false;
        bool tags_done = false;
        bool streams_done = false;
        bool parameters_done = false;
        bool c_streams_done = false;
        bool secondary_stack_done = false;
        bool standard_library_done = false;
        bool storage_elements_done = false;
        bool stack_checking_done = false;
        bool soft_links_done = false;
        bool memory_done = false;
        bool unsigned_types_done = false;
        bool stream_attributes_done = false;
        bool finalization_root_done = false;
        bool finalization_implementation_done = false;
        bool finalization_done = false;
        bool list_controller_done = false;
        bool file_control_block_done = false;
        bool file_io_done = false;
        bool text_io_done = false;
        bool test_pkg_done = false;
        byte[] settings = new byte[56];
        // The 56-byte string is copied into a second array of equal length, and that copy, not
        // settings, is what __gnat_set_globals receives.
        mgnat.adalib.GNAT_libc.getBytes("nnvvnnnvvnnnnnvnvvvvvvnnvnvnvnnnnnnvnvvnnnnnnvvvnnnnvvnv", 0, 56, settings, 0);
        byte[] settings_copy = new byte[settings.Length];
        System.Array.Copy(settings, 0, settings_copy, 0, settings_copy.Length);
        mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, settings_copy, 0, 0, 0);
        // Installs the handler only when __gnat_handler_installed reads 0.
        if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) mgnat.adalib.GNAT_libc.__gnat_install_handler();
        // ada, io_exceptions, interfaces and system have only a spec step, so each flag is set
        // straight after it.
        if (!ada_done) {
            ada_pkg._elabs();
            ada_done = true;
        }
        if (!io_exceptions_done) {
            ada.io_exceptions_pkg._elabs();
            io_exceptions_done = true;
        }
        if (!interfaces_done) {
            interfaces_pkg._elabs();
            interfaces_done = true;
        }
        if (!system_done) {
            system_pkg._elabs();
            system_done = true;
        }
        // Exceptions and tags get their spec step here but their body step only later, after
        // soft_links. Their flags stay false until then, so these guards pass.
        if (!exceptions_done) ada.exceptions_pkg._elabs();
        if (!tags_done) ada.tags_pkg._elabs();
        if (!streams_done) {
            ada.streams_pkg._elabs();
            streams_done = true;
        }
        // Spec then body back to back, with the flag set after both; standard_library and the
        // spec-only units below differ.
        if (!parameters_done) system.parameters_pkg._elabs();
        if (!parameters_done) {
            system.parameters_pkg._elabb();
            parameters_done = true;
        }
        if (!c_streams_done) interfaces.c_streams_pkg._elabs();
        if (!c_streams_done) {
            interfaces.c_streams_pkg._elabb();
            c_streams_done = true;
        }
        if (!secondary_stack_done) system.secondary_stack_pkg._elabs();
        if (!secondary_stack_done) {
            system.secondary_stack_pkg._elabb();
            secondary_stack_done = true;
        }
        // standard_library's spec runs here, but its body waits until after memory.
        if (!standard_library_done) system.standard_library_pkg._elabs();
        if (!storage_elements_done) system.storage_elements_pkg._elabs();
        if (!storage_elements_done) {
            system.storage_elements_pkg._elabb();
            storage_elements_done = true;
        }
        if (!stack_checking_done) system.stack_checking_pkg._elabs();
        if (!stack_checking_done) {
            system.stack_checking_pkg._elabb();
            stack_checking_done = true;
        }
        if (!soft_links_done) system.soft_links_pkg._elabs();
        if (!soft_links_done) {
            system.soft_links_pkg._elabb();
            soft_links_done = true;
        }
        // Body steps for tags and exceptions, deferred from their spec steps above until
        // soft_links has both steps done.
        if (!tags_done) {
            ada.tags_pkg._elabb();
            tags_done = true;
        }
        if (!exceptions_done) {
            ada.exceptions_pkg._elabb();
            exceptions_done = true;
        }
        if (!memory_done) system.memory_pkg._elabs();
        if (!memory_done) {
            system.memory_pkg._elabb();
            memory_done = true;
        }
        if (!standard_library_done) {
            system.standard_library_pkg._elabb();
            standard_library_done = true;
        }
        // unsigned_types, like file_control_block and the test package below, has only a spec
        // step.
        if (!unsigned_types_done) {
            system.unsigned_types_pkg._elabs();
            unsigned_types_done = true;
        }
        // stream_attributes, finalization_root, finalization_implementation, finalization and
        // list_controller follow in that order, each spec then body.
        if (!stream_attributes_done) system.stream_attributes_pkg._elabs();
        if (!stream_attributes_done) {
            system.stream_attributes_pkg._elabb();
            stream_attributes_done = true;
        }
        if (!finalization_root_done) system.finalization_root_pkg._elabs();
        if (!finalization_root_done) {
            system.finalization_root_pkg._elabb();
            finalization_root_done = true;
        }
        if (!finalization_implementation_done) system.finalization_implementation_pkg._elabs();
        if (!finalization_implementation_done) {
            system.finalization_implementation_pkg._elabb();
            finalization_implementation_done = true;
        }
        if (!finalization_done) ada.finalization_pkg._elabs();
        if (!finalization_done) {
            ada.finalization_pkg._elabb();
            finalization_done = true;
        }
        if (!list_controller_done) ada.finalization.list_controller_pkg._elabs();
        if (!list_controller_done) {
            ada.finalization.list_controller_pkg._elabb();
            list_controller_done = true;
        }
        if (!file_control_block_done) {
            system.file_control_block_pkg._elabs();
            file_control_block_done = true;
        }
        // File IO and then text IO run after file_control_block; run's output calls go through
        // text_io.
        if (!file_io_done) system.file_io_pkg._elabs();
        if (!file_io_done) {
            system.file_io_pkg._elabb();
            file_io_done = true;
        }
        if (!text_io_done) ada.text_io_pkg._elabs();
        if (!text_io_done) {
            ada.text_io_pkg._elabb();
            text_io_done = true;
        }
        // The test package comes last. Its _elabs calls into list_controller_pkg and
        // finalization_implementation_pkg, which have both steps done by this point.
        if (!test_pkg_done) {
            test_tag_attribute_pkg_pkg._elabs();
            test_pkg_done = true;
        }
    }
    public static void _elabb() {
    }
}
namespace test_tag_attribute_pkg {
    [global::System.Serializable]
    public partial class bob_child2 : global::test_tag_attribute_pkg.bob_parent {
        public bob_child2() {
        }
        /// <summary>
        /// A null source gives null without touching _target. Otherwise the copy is _target, or a
        /// new bob_child2 when _target is null. bob_parent._deep_copy receives it as a non-null
        /// target and returns it unchanged; with no fields anywhere, nothing else is copied. So
        /// _deep_copy(null, x) yields a new object, not x.
        /// </summary>
        public static global::test_tag_attribute_pkg.bob_child2 _deep_copy(global::test_tag_attribute_pkg.bob_child2 _target, global::test_tag_attribute_pkg.bob_child2 _source) {
            if (_source == null) return null;
            global::test_tag_attribute_pkg.bob_child2 copy;
            if ((copy = _target) == null) copy = new global::test_tag_attribute_pkg.bob_child2();
            global::test_tag_attribute_pkg.bob_parent._deep_copy(copy, _source);
            return copy;
        }
        /// <summary>
        /// Overriding keeps the runtime type: cloning through a bob_parent reference still yields a
        /// bob_child2.
        /// </summary>
        public override global::test_tag_attribute_pkg.bob_parent _deep_clone() {
            return _deep_copy(null, this);
        }
        static bob_child2() {
        }
        /// <summary>
        /// Fixed values: alignment 4 and size 0 for any self, null included.
        /// </summary>
        public static int alignment_of(global::test_tag_attribute_pkg.bob_child2 self) {
            return 4;
        }
        public override int _alignment() {
            return alignment_of(this);
        }
        public static long size_of(global::test_tag_attribute_pkg.bob_child2 self) {
            return 0L;
        }
        public override long _size() {
            return size_of(this);
        }
        /// <summary>
        /// bob_child2 declares no read_from or write_to, so these bind to bob_parent's static
        /// versions, whose bodies are empty.
        /// </summary>
        public override void bob_parentSR(global::ada.streams.root_stream_type stream) => read_from(this, stream);
        public override void bob_parentSW(global::ada.streams.root_stream_type stream) => write_to(this, stream);
        /// <summary>
        /// self is ignored. A fresh bob_child2 is initialized and read from the stream, and its
        /// deep copy is returned, so the caller gets a different object than item.
        /// </summary>
        public static global::test_tag_attribute_pkg.bob_parent input_from(global::test_tag_attribute_pkg.bob_child2 self, global::ada.streams.root_stream_type stream) {
            global::test_tag_attribute_pkg.bob_child2 item = new global::test_tag_attribute_pkg.bob_child2();
            global::test_tag_attribute_pkg_pkg.bob_child2IP(item, true);
            read_from(item, stream);
            return _deep_copy(null, item);
        }
        /// <summary>
        /// Dispatching input through a bob_parent reference to a bob_child2 therefore returns a
        /// bob_child2.
        /// </summary>
        public override global::test_tag_attribute_pkg.bob_parent bob_parentSI(global::ada.streams.root_stream_type stream) {
            return input_from(this, stream);
        }
        public static void output_to(global::test_tag_attribute_pkg.bob_child2 self, global::ada.streams.root_stream_type stream) {
            write_to(self, stream);
        }
        public override void bob_parentSO(global::ada.streams.root_stream_type stream) => output_to(this, stream);
        /// <summary>
        /// Binds to bob_parent.equals, which returns true for any other, whether null, bob_child1
        /// or bob_child2.
        /// </summary>
        public override bool Oeq(global::test_tag_attribute_pkg.bob_parent other) {
            return equals(this, other);
        }
        /// <summary>
        /// Self-assignment does nothing, and a null source passes the cast and _deep_copy returns
        /// without change. A bob_child1 or plain bob_parent source fails the cast with
        /// InvalidCastException, which is caught, recorded and re-raised as program_error carrying
        /// the spec location.
        /// </summary>
        public static void assign_from(global::test_tag_attribute_pkg.bob_child2 self, global::test_tag_attribute_pkg.bob_parent source) {
            try {
                if (!global::System.Object.ReferenceEquals(self, source)) _deep_copy(self, (global::test_tag_attribute_pkg.bob_child2)source);
            } catch (global::System.SystemException error) {
                global::system.soft_links_pkg.update_exception.Invoke(error);
                global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new global::mgnat.adalib.program_error("test_tag_attribute_pkg.ads:6"));
            }
        }
        public override void _assign(global::test_tag_attribute_pkg.bob_parent source) => assign_from(this, source);
    }
    [global::System.Serializable]
    public partial class bob_child1 : global::test_tag_attribute_pkg.bob_parent {
        /// <summary>
        /// Mirrors bob_child2 member for member; only the type built, the type cast to and the
        /// program_error location differ.
        /// </summary>
        public bob_child1() {
        }
        /// <summary>
        /// Same scheme as bob_child2._deep_copy: a null source gives null; otherwise _target, or a
        /// new bob_child1, comes back unchanged from the parent step.
        /// </summary>
        public static global::test_tag_attribute_pkg.bob_child1 _deep_copy(global::test_tag_attribute_pkg.bob_child1 _target, global::test_tag_attribute_pkg.bob_child1 _source) {
            if (_source == null) return null;
            global::test_tag_attribute_pkg.bob_child1 copy;
            if ((copy = _target) == null) copy = new global::test_tag_attribute_pkg.bob_child1();
            global::test_tag_attribute_pkg.bob_parent._deep_copy(copy, _source);
            return copy;
        }
        public override global::test_tag_attribute_pkg.bob_parent _deep_clone() {
            return _deep_copy(null, this);
        }
        static bob_child1() {
        }
        public static int alignment_of(global::test_tag_attribute_pkg.bob_child1 self) {
            return 4;
        }
        public override int _alignment() {
            return alignment_of(this);
        }
        public static long size_of(global::test_tag_attribute_pkg.bob_child1 self) {
            return 0L;
        }
        public override long _size() {
            return size_of(this);
        }
        public override void bob_parentSR(global::ada.streams.root_stream_type stream) => read_from(this, stream);
        public override void bob_parentSW(global::ada.streams.root_stream_type stream) => write_to(this, stream);
        /// <summary>
        /// As in bob_child2, the result is a new bob_child1 distinct from both self and item.
        /// </summary>
        public static global::test_tag_attribute_pkg.bob_parent input_from(global::test_tag_attribute_pkg.bob_child1 self, global::ada.streams.root_stream_type stream) {
            global::test_tag_attribute_pkg.bob_child1 item = new global::test_tag_attribute_pkg.bob_child1();
            global::test_tag_attribute_pkg_pkg.bob_child1IP(item, true);
            read_from(item, stream);
            return _deep_copy(null, item);
        }
        public override global::test_tag_attribute_pkg.bob_parent bob_parentSI(global::ada.streams.root_stream_type stream) {
            return input_from(this, stream);
        }
        public static void output_to(global::test_tag_attribute_pkg.bob_child1 self, global::ada.streams.root_stream_type stream) {
            write_to(self, stream);
        }
        public override void bob_parentSO(global::ada.streams.root_stream_type stream) => output_to(this, stream);
        /// <summary>
        /// Also always true through bob_parent.equals.
        /// </summary>
        public override bool Oeq(global::test_tag_attribute_pkg.bob_parent other) {
            return equals(this, other);
        }
        /// <summary>
        /// A bob_child2 or plain bob_parent source fails the cast and surfaces as program_error
        /// with this type's spec location.
        /// </summary>
        public static void assign_from(global::test_tag_attribute_pkg.bob_child1 self, global::test_tag_attribute_pkg.bob_parent source) {
            try {
                if (!global::System.Object.ReferenceEquals(self, source)) _deep_copy(self, (global::test_tag_attribute_pkg.bob_child1)source);
            } catch (global::System.SystemException error) {
                global::system.soft_links_pkg.update_exception.Invoke(error);
                global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new global::mgnat.adalib.program_error("test_tag_attribute_pkg.ads:5"));
            }
        }
        public override void _assign(global::test_tag_attribute_pkg.bob_parent source) => assign_from(this, source);
    }
    /// <summary>
    /// Root of the family, with no fields. run stores both children in bob_parent slots and
    /// compares their GetType results, and the virtual members below let calls through such a slot
    /// reach the child overrides.
    /// </summary>
    [System.Serializable]
    public class bob_parent {
        public bob_parent() {
        }
        /// <summary>
        /// Never copies data: it returns _target when given, a new bob_parent otherwise, or null
        /// for a null source. The children call it with their own non-null copy.
        /// </summary>
        public static bob_parent _deep_copy(bob_parent _target, bob_parent _source) {
            if (_source == null) return null;
            bob_parent copy;
            if ((copy = _target) == null) copy = new bob_parent();
            return copy;
        }
        public virtual bob_parent _deep_clone() {
            return _deep_copy(null, this);
        }
        static bob_parent() {
        }
        public static int alignment_of(bob_parent self) {
            return 4;
        }
        public virtual int _alignment() {
            return alignment_of(this);
        }
        public static long size_of(bob_parent self) {
            return 0L;
        }
        public virtual long _size() {
            return size_of(this);
        }
        /// <summary>
        /// Empty, so reading or writing any object of the family through these paths consumes or
        /// emits nothing.
        /// </summary>
        public static void read_from(bob_parent self, ada.streams.root_stream_type stream) {
        }
        public virtual void bob_parentSR(ada.streams.root_stream_type stream) => read_from(this, stream);
        public static void write_to(bob_parent self, ada.streams.root_stream_type stream) {
        }
        public virtual void bob_parentSW(ada.streams.root_stream_type stream) => write_to(this, stream);
        /// <summary>
        /// Builds, initializes and reads a fresh bob_parent, then returns a deep copy of it; self
        /// is not used.
        /// </summary>
        public static bob_parent input_from(bob_parent self, ada.streams.root_stream_type stream) {
            bob_parent item = new bob_parent();
            test_tag_attribute_pkg_pkg.bob_parentIP(item, true);
            read_from(item, stream);
            return _deep_copy(null, item);
        }
        public virtual bob_parent bob_parentSI(ada.streams.root_stream_type stream) {
            return input_from(this, stream);
        }
        public static void output_to(bob_parent self, ada.streams.root_stream_type stream) {
            write_to(self, stream);
        }
        public virtual void bob_parentSO(ada.streams.root_stream_type stream) => output_to(this, stream);
        /// <summary>
        /// Returns true for every pair, so Oeq reports equal across all three types.
        /// </summary>
        public static bool equals(bob_parent self, bob_parent other) {
            return true;
        }
        public virtual bool Oeq(bob_parent other) {
            return equals(this, other);
        }
        /// <summary>
        /// Unlike the child versions there is no cast, so any source type is accepted; _deep_copy
        /// then leaves self as it is.
        /// </summary>
        public static void assign_from(bob_parent self, bob_parent source) {
            try {
                if (!System.Object.ReferenceEquals(self, source)) _deep_copy(self, source);
            } catch (System.SystemException error) {
                system.soft_links_pkg.update_exception.Invoke(error);
                mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new mgnat.adalib.program_error("test_tag_attribute_pkg.ads:2"));
            }
        }
        public virtual void _assign(bob_parent source) => assign_from(this, source);
        /// <summary>
        /// Neither child overrides bob_parentDA or bob_parentDF, so calls on either child land on
        /// these empty statics.
        /// </summary>
        public static void deep_adjust(bob_parent self, mgnat.adalib.Acc list, byte mode) {
        }
        public virtual void bob_parentDA(mgnat.adalib.Acc list, byte mode) => deep_adjust(this, list, mode);
        public static void deep_finalize(bob_parent self, bool flag) {
        }
        public virtual void bob_parentDF(bool flag) => deep_finalize(this, flag);
    }
}
[System.Serializable]
public sealed class test_tag_attribute_pkg_pkg {
    /// <summary>
    /// List controller made in _elabs and linked into the global final list there.
    /// </summary>
    public static ada.finalization.list_controller.list_controller bob_ptrL;
    public test_tag_attribute_pkg_pkg() {
    }
    static test_tag_attribute_pkg_pkg() {
    }
    /// <summary>
    /// bob_ptrL is created and initialized before the call that follows and before it is attached.
    /// The current list head is boxed in an Acc so attach_to_final_list can replace it, and
    /// whatever the box then holds is cast and stored back as the new global head.
    /// </summary>
    public static void _elabs() {
        bob_ptrL = new ada.finalization.list_controller.list_controller();
        ada.finalization.list_controller_pkg.list_controllerIP(bob_ptrL, true);
        ada.finalization.list_controller.list_controller.__n7acba2178b7960ab610deea9(bob_ptrL);
        mgnat.adalib.Acc final_list = new mgnat.adalib.Acc();
        final_list.all = system.finalization_implementation_pkg.global_final_list;
        system.finalization_implementation_pkg.attach_to_final_list(final_list, bob_ptrL, 1);
        system.finalization_implementation_pkg.global_final_list = (system.finalization_root.root_controlled)final_list.all;
    }
    /// <summary>
    /// Empty; both child init procedures call it with false.
    /// </summary>
    public static void bob_parentIP(test_tag_attribute_pkg.bob_parent _init, bool P7s) {
    }
    /// <summary>
    /// Sets the slots for Ada indexes first..last to null, mapping each index to slot index -
    /// first; run passes 1..10, clearing slots 0 through 9. When first &gt; last nothing runs, and
    /// breaking before the increment keeps index from overflowing when last is int.MaxValue.
    /// </summary>
    public static void Tbob_ptr_arrayBIP(test_tag_attribute_pkg.bob_parent[] _init, int _init__first, int _init__last) {
        int index = _init__first;
        int last = _init__last;
        if (index <= last) while (true) {
            _init[index - _init__first] = null;
            if (index >= last) {
                break;
            }
            index++;
        }
    }
    /// <summary>
    /// The caller's flag is not forwarded; the parent step always gets false.
    /// </summary>
    public static void bob_child1IP(test_tag_attribute_pkg.bob_child1 _init, bool P22s) {
        bob_parentIP(_init, false);
    }
    public static void bob_child2IP(test_tag_attribute_pkg.bob_child2 _init, bool P34s) {
        bob_parentIP(_init, false);
    }
}
