namespace test_controlled_pkg
{
    /// <summary>
    /// fred's stream read, stream write and equality: the parent part first, then x, y and z in
    /// order, as larry's read, write and is_equal do for its own part.
    /// </summary>
    public partial class fred
    {
        /// <summary>
        /// y comes as a String with its bounds; block B31s turns it into a temporary unbounded
        /// string on its own list, assigns it to y and finalizes the list on every exit.
        /// </summary>
        public static void read(fred obj, ada.streams.root_stream_type s)
        {
            __AR_test_controlled_pkg.fredSR_class __AR_SL = new __AR_test_controlled_pkg.fredSR_class();
            ada.finalization.controlled.__nda7683e9e29be3d5ad9168e4(obj, s);
            obj.x = system.stream_attributes_pkg.i_i(s);
            try {
                byte[] v = test_controlled_pkg_pkg.fredSR_B31s_stringSI_32(s, 1, __AR_SL);
                ada.strings.unbounded.unbounded_string text = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(new ada.strings.unbounded.unbounded_string(), v, 1, v.Length);
                mgnat.adalib.Acc text_link = new mgnat.adalib.Acc();
                text_link.all = __AR_SL.test_controlled_pkg_fredSR_B31s_F42s;
                system.finalization_implementation_pkg.attach_to_final_list(text_link, ((system.finalization_root.root_controlled) text), (byte) 1);
                __AR_SL.test_controlled_pkg_fredSR_B31s_F42s = (system.finalization_root.root_controlled) text_link.all;
                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(obj.y, text);
            } finally {
                test_controlled_pkg_pkg.fredSR_B31s__clean(__AR_SL);
            }
            larry.read(obj.z, s);
        }

        /// <summary>
        /// y goes out as a String with its bounds (block B53s), so that read gets it back.
        /// </summary>
        public static void write(fred obj, ada.streams.root_stream_type s)
        {
            __AR_test_controlled_pkg.fredSW_class __AR_SL = new __AR_test_controlled_pkg.fredSW_class();
            ada.finalization.controlled.__n8006ec6f3450e3df4cd19e7c(obj, s);
            system.stream_attributes_pkg.w_i(s, obj.x);
            byte[] v = ada.strings.unbounded.unbounded_string.__na1e13f2f1571071a76901653(obj.y);
            test_controlled_pkg_pkg.fredSW_B53s_stringSO_54(s, v, 1, v.Length, 1, __AR_SL);
            larry.write(obj.z, s);
            fred.fredSW__clean(__AR_SL);
        }

        public static System.Boolean is_equal(fred obj, fred y)
        {
            return ada.finalization.controlled.__n6ac7250c3b442788a3a0ddb1(obj, y) && obj.x == y.x
                && ada.strings.unbounded.unbounded_string.__n6ac7250c3b442788a3a0ddb1(obj.y, y.y)
                && larry.is_equal(obj.z, y.z);
        }
    }
}
