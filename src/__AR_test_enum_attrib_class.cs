/// <summary>
/// Frame object passed to _clean. It adds nothing to its base type.
/// </summary>
[System.Serializable]
public class __AR_test_enum_attrib_class : mgnat.adalib.Ada_AR {
    public __AR_test_enum_attrib_class() {
    }
    static __AR_test_enum_attrib_class() {
    }
}
