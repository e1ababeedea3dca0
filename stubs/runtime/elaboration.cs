// Stand-in for the Ada runtime that the compiled code calls: the elaboration entry points of the
// runtime units that the binders name. None of these units has anything to set up here.

public sealed partial class ada_pkg { public static void _elabs() {} }
public sealed partial class gnat_pkg { public static void _elabs() {} }
public sealed partial class interfaces_pkg { public static void _elabs() {} }
public sealed partial class system_pkg { public static void _elabs() {} }

namespace ada {
  public sealed partial class calendar_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class characters_pkg { public static void _elabs() {} }
  public sealed partial class exceptions_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class finalization_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class float_text_io_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class integer_text_io_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class io_exceptions_pkg { public static void _elabs() {} }
  public sealed partial class streams_pkg { public static void _elabs() {} }
  public sealed partial class strings_pkg { public static void _elabs() {} }
  public sealed partial class tags_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class task_identification_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class text_io_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace ada.calendar {
  public sealed partial class delays_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace ada.characters {
  public sealed partial class handling_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class latin_1_pkg { public static void _elabs() {} }
}

namespace ada.finalization {
  public sealed partial class list_controller_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace ada.strings {
  public sealed partial class fixed_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class maps_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class search_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class unbounded_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace ada.strings.maps {
  public sealed partial class constants_pkg { public static void _elabs() {} }
}

namespace ada.text_io {
  public sealed partial class enumeration_aux_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class float_aux_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class generic_aux_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class integer_aux_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace gnat {
  public sealed partial class case_util_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class exceptions_pkg { public static void _elabs() {} }
}

namespace interfaces {
  public sealed partial class c_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class c_streams_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class java_pkg { public static void _elabs() {} }
}

namespace interfaces.java {
  public sealed partial class lang_pkg { public static void _elabs() {} }
}

namespace system {
  public sealed partial class address_image { public static void _elabs() {} }
  public sealed partial class arith_64_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class assertions_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class bit_ops_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class exn_gen_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class exn_llf_pkg { public static void _elabs() {} }
  public sealed partial class fat_llf_pkg { public static void _elabs() {} }
  public sealed partial class file_control_block_pkg { public static void _elabs() {} }
  public sealed partial class file_io_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class finalization_implementation_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class finalization_root_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_biu_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_enum_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_int_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_llb_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_lli_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_llu_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_llw_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_real_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_uns_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class img_wiu_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class memory_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class os_primitives_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class parameters_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class powten_table_pkg { public static void _elabs() {} }
  public sealed partial class secondary_stack_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class sequential_io_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class soft_links_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class stack_checking_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class standard_library_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class storage_elements_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class stream_attributes_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class string_ops_concat_3_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class string_ops_concat_4_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class string_ops_concat_5_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class string_ops_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class task_info_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class task_primitives_pkg { public static void _elabs() {} }
  public sealed partial class tasking_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class unsigned_types_pkg { public static void _elabs() {} }
  public sealed partial class val_enum_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class val_int_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class val_lli_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class val_llu_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class val_real_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class val_uns_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class val_util_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace system.task_primitives {
  public sealed partial class operations_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace system.tasking {
  public sealed partial class async_delays_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class debug_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class entry_calls_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class initialization_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class protected_objects_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class queuing_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class rendezvous_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class stages_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class task_attributes_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class utilities_pkg { public static void _elabs() {} public static void _elabb() {} }
}

namespace system.tasking.protected_objects {
  public sealed partial class entries_pkg { public static void _elabs() {} public static void _elabb() {} }
  public sealed partial class operations_pkg { public static void _elabs() {} public static void _elabb() {} }
}
