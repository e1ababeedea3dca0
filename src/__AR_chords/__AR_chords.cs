/*
 * Declares three record classes that derive from Ada_AR and have no methods. parse_class pairs an
 * int with a chord_type, image_class holds fifteen root_controlled references, and put_class adds
 * nothing.
 */
using mgnat.adalib;
using static mgnat.adalib.eh;

namespace __AR_chords
{
    public class parse_class : mgnat.adalib.Ada_AR
    {
        public int bracket_count;
        public chords.chord_type chord;
    }
    
    public class image_class : mgnat.adalib.Ada_AR
    {
        /// <summary>
        /// The class only declares these root_controlled references; it neither sets nor releases
        /// any of them itself.
        /// </summary>
        public system.finalization_root.root_controlled F69b;
        public system.finalization_root.root_controlled chords_image_B73b_F78b;
        public system.finalization_root.root_controlled chords_image_B84b_F88b;
        public system.finalization_root.root_controlled chords_image_L_12_B97b_F101b;
        public system.finalization_root.root_controlled chords_image_L_12_B107b_F112b;
        public system.finalization_root.root_controlled chords_image_L_12_B118b_F122b;
        public system.finalization_root.root_controlled chords_image_L_12_B128b_F132b;
        public system.finalization_root.root_controlled chords_image_L_12_B138b_F142b;
        public system.finalization_root.root_controlled chords_image_B148b_F153b;
        public system.finalization_root.root_controlled chords_image_B159b_F163b;
        public system.finalization_root.root_controlled chords_image_B172b_F177b;
        public system.finalization_root.root_controlled chords_image_B183b_F188b;
        public system.finalization_root.root_controlled chords_image_B194b_F199b;
        public system.finalization_root.root_controlled chords_image_B205b_F210b;
        public system.finalization_root.root_controlled chords_image_B216b_F221b;
    }
    
    /// <summary>
    /// With no fields of its own, an instance carries only what Ada_AR defines.
    /// </summary>
    public class put_class : mgnat.adalib.Ada_AR
    {
    }
}
