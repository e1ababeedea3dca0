public sealed partial class positions_pkg
{
  /// <summary>
  /// Get of a level name (EASY, MEDIUM or DIFFICULT) from the file; any other word raises
  /// data_error, nothing left to read end_error.
  /// </summary>
  public static void display_B_5_level_io_get(ada.text_io.text_afcb file, mgnat.adalib.Int item,
    __AR_positions.display_class __AR_SL)
  {
    byte[] word = ada.text_io.enumeration_aux_pkg.get_enum_lit(file);
    try
    {
      item.all = system.val_enum_pkg.value_enumeration_8(fingerings_pkg.options_typeS, 1, 28,
        fingerings_pkg.options_typeI, 2, word, 1, word.Length);
    }
    catch (mgnat.adalib.constraint_error exc)
    {
      throw new ada.io_exceptions.data_error(exc.Message);
    }
  }
}
