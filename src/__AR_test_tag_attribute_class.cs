/// <summary>
/// Empty frame that run creates and hands to _clean on exit.
/// </summary>
[System.Serializable]
public class __AR_test_tag_attribute_class : mgnat.adalib.Ada_AR {
    public __AR_test_tag_attribute_class() {
    }
    static __AR_test_tag_attribute_class() {
    }
}
