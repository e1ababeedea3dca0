/*
 * Parses a chord symbol given as ASCII bytes into a chord_type record and answers questions about
 * it: which pitches it sounds, a printable image, its bass and root, and whether three notes form
 * a triad. parse reads the root with parse_get_root, then pulls tokens from parse_get_token in a
 * loop and feeds them to a small state machine. That machine raises, lowers, adds or removes
 * entries of the chord's thirteen-entry scale_state, which lies over a scale that scales_pkg
 * builds from the root. A parse_class context object is shared by the tokenizer and the state
 * machine; it holds the open-bracket depth and the chord being built, so the tokenizer stores the
 * chord's name and bass note directly. After the last token, parse re-spells awkward notes, turns
 * a slash bass that is already a chord tone into an inversion, and returns the result; the other
 * methods expect a record whose arrays were allocated by _init_proc__2, which parse calls itself.
 */
using System;
using System.Collections.Generic;
using System.Text;
using mgnat.adalib;

public sealed partial class chords_pkg
{
    public static byte[] without_note_typeS;
    public static byte[] without_note_typeI;
    public static byte[] kind_typeS;
    public static byte[] kind_typeI;
    public static byte[] stateS;
    public static byte[] stateI;
    public static byte[] triad_typeS;
    public static byte[] triad_typeI;

    // values of the note state of a scale degree
    private const int state_double_flat = 0;
    /// <summary>
    /// The order matters: parse_flatter and parse_sharper step a state by subtracting or adding 1,
    /// so a normal degree flattened once becomes state_flat and flattened twice becomes
    /// state_double_flat. state_unset marks a degree that is not played, and the range checks in
    /// add_played_notes and image accept only 0 to 4.
    /// </summary>
    private const int state_flat = 1;
    private const int state_normal = 2;
    private const int state_sharp = 3;
    private const int state_unset = 4;

    // values of the chord kind
    private const int kind_regular = 0;
    /// <summary>
    /// kind_altered_bass is set when a bass note follows a slash, and parse changes it to
    /// kind_inversion if that note matches one of the played degrees. is_bass_defined treats any
    /// kind other than kind_regular as having a bass.
    /// </summary>
    private const int kind_inversion = 1;
    private const int kind_altered_bass = 2;

    // values of the triad type
    private const int triad_major = 0;
    /// <summary>
    /// is_triad__2 returns these values; triad_no means the two intervals match none of the shapes
    /// it tests.
    /// </summary>
    private const int triad_minor = 1;
    private const int triad_diminished = 2;
    private const int triad_augmented = 3;
    private const int triad_sus4 = 4;
    private const int triad_sus2 = 5;
    private const int triad_no = 6;

    // values of the note to leave out
    private const int without_no = 0;
    /// <summary>
    /// get_notes takes one of these to choose which degree to drop when a chord sounds exactly
    /// seven pitches; without_no drops nothing.
    /// </summary>
    private const int without_third = 1;
    private const int without_seventh = 2;
    private const int without_ninth = 3;
    private const int without_eleventh = 4;

    // notes
    private const int note_c = 0;
    /// <summary>
    /// Seventeen spellings, numbered 0 to 16, so that pairs such as C sharp and D flat stay
    /// distinct; get_notes sizes its flag array to 17 for this range, and parse_get_root rejects a
    /// root outside note_c..note_b. parse_get_root counts the seven natural notes as one character
    /// long and every other spelling as two.
    /// </summary>
    private const int note_c_sharp = 1;
    private const int note_d_flat = 2;
    private const int note_d = 3;
    private const int note_d_sharp = 4;
    private const int note_e_flat = 5;
    private const int note_e = 6;
    private const int note_f = 7;
    private const int note_f_sharp = 8;
    private const int note_g_flat = 9;
    private const int note_g = 10;
    private const int note_g_sharp = 11;
    private const int note_a_flat = 12;
    private const int note_a = 13;
    private const int note_a_sharp = 14;
    private const int note_b_flat = 15;
    private const int note_b = 16;

    // positions in the scale state of a chord
    private const int degree_count = 13;
    /// <summary>
    /// Indexes into scale_state and into the matching entries of scale; degree_count is the length
    /// of scale_state. Indexes 7, 9 and 11 have no name here, and the ninth, eleventh and
    /// thirteenth sit at 8, 10 and 12.
    /// </summary>
    private const int degree_root = 0;
    private const int degree_second = 1;
    private const int degree_third = 2;
    private const int degree_fourth = 3;
    private const int degree_fifth = 4;
    private const int degree_sixth = 5;
    private const int degree_seventh = 6;
    private const int degree_ninth = 8;
    private const int degree_eleventh = 10;
    private const int degree_thirteenth = 12;

    // parser states
    private const int parse_min = 0;
    /// <summary>
    /// State of the parse machine, recording what the last token asked for and so how the next
    /// number is read. parse_standard is the neutral state, and most number tokens return the
    /// machine to it, which ends any add, flat, sharp or no prefix.
    /// </summary>
    private const int parse_maj = 1;
    private const int parse_standard = 2;
    private const int parse_add = 3;
    private const int parse_sub = 4;
    private const int parse_dim = 5;
    private const int parse_slash = 6;
    private const int parse_flat = 7;
    private const int parse_add_flat = 8;
    private const int parse_sharp = 9;
    private const int parse_add_sharp = 10;

    // tokens of a chord symbol
    private const int tok_min = 0;
    /// <summary>
    /// Token codes returned by parse_get_token. parse rejects any code outside tok_min..tok_slash,
    /// and tok_stop marks the end of the text.
    /// </summary>
    private const int tok_maj = 1;
    private const int tok_aug = 2;
    private const int tok_o = 3;
    private const int tok_hdim7 = 4;
    private const int tok_add9 = 5;
    private const int tok_add = 6;
    private const int tok_nroot = 7;
    private const int tok_n3 = 8;
    private const int tok_n5 = 9;
    private const int tok_n6 = 10;
    private const int tok_n7 = 11;
    private const int tok_n9 = 12;
    private const int tok_n11 = 13;
    private const int tok_n13 = 14;
    private const int tok_sus4 = 15;
    private const int tok_sus2 = 16;
    private const int tok_flat = 17;
    private const int tok_sharp = 18;
    private const int tok_bassnote = 19;
    private const int tok_no = 20;
    private const int tok_stop = 21;
    private const int tok_slash = 22;

    /// <summary>
    /// Fills the name tables; until it runs they hold null, and each call replaces them with new
    /// arrays.
    /// </summary>
    public static void _elabs()
    {
        without_note_typeS = Encoding.ASCII.GetBytes("NOTHIRDSEVENTHNINTHELEVENTH");
        without_note_typeI = new byte[] { 1, 3, 8, 15, 20, 28 };
        kind_typeS = Encoding.ASCII.GetBytes("REGULARINVERSIONALTERED_BASS");
        kind_typeI = new byte[] { 1, 8, 17, 29 };
        stateS = Encoding.ASCII.GetBytes("DOUBLE_FLATFLATNORMALSHARPUNSET");
        stateI = new byte[] { 1, 12, 16, 22, 27, 32 };
        triad_typeS = Encoding.ASCII.GetBytes("MAJORMINORDIMINISHEDAUGMENTEDSUS4SUS2NO");
        triad_typeI = new byte[] { 1, 6, 11, 21, 30, 34, 38, 40 };
    }

    /// <summary>
    /// Within this class, chord.name is set by parse_get_root and cleared by _init_proc__2, so this
    /// tells a parsed chord from a freshly initialised one. image reads name.all without checking
    /// it, so image needs a chord for which this returns true.
    /// </summary>
    public static Boolean is_defined(chords.chord_type chord)
    {
        return chord.name != null;
    }

    /// <summary>
    /// Reads the symbol stored in from, where from[0] holds the byte at position from__first; every
    /// position k is kept in these symbol coordinates and turned into an array index as k -
    /// from__first. Malformed text raises chords.bad_chord_format, while a negative from__first or
    /// an out-of-range value raises constraint_error. For example, "Cm7" gives root C with a normal
    /// root and fifth, a flat third and a flat seventh.
    /// </summary>
    public static chords.chord_type parse(byte[] from, int from__first, int from__last)
    {
        // parse_standard accepts every opening token, and each case below checks the state it
        // requires before it acts.
        int state = parse_standard;
        chords.chord_type chord = new chords.chord_type();
        _init_proc__2(chord);
        int token = 0;
        if (from__first < 0) throw new constraint_error();
        int k = from__first;
        // context.chord is the same object as chord, so the name set by parse_get_root and the
        // bass set by set_bass land directly in the result. bracket_count is raised and lowered by
        // parse_skip_separator and must be back at 0 when the text ends.
        __AR_chords.parse_class context = new __AR_chords.parse_class();
        context.bracket_count = 0;
        context.chord = chord;

        // Int boxes carry the root and the position in both directions: parse_get_root writes the
        // note and the new position into their .all fields, and those values are read back here.
        Int root = new Int();
        root.all = chord.root;
        Int position = new Int();
        position.all = k;
        parse_get_root(from, from__first, from__last, root, position, context);
        chord.root = root.all;
        k = position.all;

        // A scale is built on the root and its first chord.scale.Length notes (24 after
        // _init_proc__2) are copied in. From here on, chord.scale[degree] is the unaltered note of
        // that degree, and scale_state says how it is changed or whether it is played.
        scales.scale_type scale = new scales.scale_type();
        scales_pkg._init_proc__2(scale);
        scales_pkg.create(chord.root, scale, 0);
        Array.Copy(scales_pkg.get_scale_notes(scale), 0, chord.scale, 0, chord.scale.Length);

        // Every chord starts as a plain three-note chord: root, third and fifth are played at
        // their scale pitch and every other degree is unset. Tokens then edit this, so a symbol
        // that is only a root note yields the root, third and fifth of its scale.
        int[] initial_state = new int[degree_count];
        for (int degree = 0; degree < degree_count; degree++)
        {
            initial_state[degree] = state_unset;
        }
        initial_state[degree_root] = state_normal;
        initial_state[degree_third] = state_normal;
        initial_state[degree_fifth] = state_normal;
        Array.Copy(initial_state, 0, chord.scale_state, 0, chord.scale_state.Length);

        // Each pass reads one token, advancing k past it and past any spaces or brackets before
        // it. The loop ends when parse_get_token returns tok_stop at the end of the text.
        while (true)
        {
            Int next_token = new Int();
            next_token.all = token;
            position = new Int();
            position.all = k;
            parse_get_token(from, from__first, from__last, next_token, position, context);
            token = next_token.all;
            k = position.all;
            if (token < tok_min || token > tok_slash) throw new constraint_error("chords.adb:394");
            if (token == tok_stop) break;

            switch (token)
            {
                // Minor lowers the third one step (normal to flat) and enters parse_min. A
                // following 7, 9, 11 or 13 then adds a flat seventh, and a following maj can still
                // ask for a major seventh: "Cmmaj7" is read as m, then maj, then 7.
                case tok_min:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:402");
                    flatter_at(chord.scale_state, degree_third, context);
                    state = parse_min;
                    break;

                // maj only changes the state; the major seventh is set when the number arrives. It
                // is accepted at the start of the suffix, after m or after a slash, and after any
                // other token it raises bad_chord_format.
                case tok_maj:
                    if (state != parse_min && state != parse_standard && state != parse_slash)
                        throw new chords.bad_chord_format("chords.adb:410");
                    state = parse_maj;
                    break;

                // root and 1st are accepted only right after no, so "no root" removes the root
                // from the played degrees.
                case tok_nroot:
                    if (state != parse_sub) throw new chords.bad_chord_format("chords.adb:418");
                    chord.scale_state[degree_root] = state_unset;
                    state = parse_standard;
                    break;

                // In the same way, "no 3" or "no3rd" removes the third; a 3 anywhere else raises
                // bad_chord_format.
                case tok_n3:
                    if (state != parse_sub) throw new chords.bad_chord_format("chords.adb:427");
                    chord.scale_state[degree_third] = state_unset;
                    state = parse_standard;
                    break;

                // A bare "5" outside flat or sharp context is a power chord, so it removes the
                // third rather than touching the fifth. After "no" it removes the fifth.
                case tok_n5:
                    switch (state)
                    {
                        case parse_standard:
                            chord.scale_state[degree_third] = state_unset;
                            break;
                        case parse_sub:
                            chord.scale_state[degree_fifth] = state_unset;
                            break;
                        case parse_flat:
                            flatter_at(chord.scale_state, degree_fifth, context);
                            break;
                        case parse_sharp:
                            sharper_at(chord.scale_state, degree_fifth, context);
                            break;
                        default:
                            throw new chords.bad_chord_format("chords.adb:440");
                    }
                    state = parse_standard;
                    break;

                // In the neutral, minor or major state, 6 adds a natural sixth. "b6" adds a
                // lowered sixth, because the sixth starts unset and parse_flatter turns unset
                // straight into state_flat. A 6 after add, # or no raises bad_chord_format.
                case tok_n6:
                    switch (state)
                    {
                        case parse_min:
                        case parse_maj:
                        case parse_standard:
                            chord.scale_state[degree_sixth] = state_normal;
                            break;
                        case parse_flat:
                            flatter_at(chord.scale_state, degree_sixth, context);
                            break;
                        default:
                            throw new chords.bad_chord_format("chords.adb:451");
                    }
                    state = parse_standard;
                    break;

                // 7 sets only the seventh, and what came before chooses its quality. It is flat by
                // default or after m, natural after maj or #, double flat after dim or O, and
                // removed after no. After add, b or a slash it raises bad_chord_format.
                case tok_n7:
                    switch (state)
                    {
                        case parse_min:
                        case parse_standard:
                            chord.scale_state[degree_seventh] = state_flat;
                            break;
                        case parse_maj:
                            chord.scale_state[degree_seventh] = state_normal;
                            break;
                        case parse_dim:
                            chord.scale_state[degree_seventh] = state_double_flat;
                            break;
                        case parse_sharp:
                            chord.scale_state[degree_seventh] = state_normal;
                            break;
                        case parse_sub:
                            chord.scale_state[degree_seventh] = state_unset;
                            break;
                        default:
                            throw new chords.bad_chord_format("chords.adb:468");
                    }
                    state = parse_standard;
                    break;

                // In the plain, minor and major states, 9 also sets the seventh below it. "C9"
                // therefore gets a flat seventh and a ninth, while "Cmaj9" gets a natural seventh
                // and a ninth.
                case tok_n9:
                    switch (state)
                    {
                        case parse_min:
                        case parse_standard:
                            chord.scale_state[degree_seventh] = state_flat;
                            chord.scale_state[degree_ninth] = state_normal;
                            break;
                        case parse_maj:
                            chord.scale_state[degree_seventh] = state_normal;
                            chord.scale_state[degree_ninth] = state_normal;
                            break;
                        // On a chord with no ninth yet, b9 adds a flat ninth and implies a flat
                        // seventh; if the ninth is already present it is only lowered one more
                        // step. For "C7b9", the 7 sets the seventh first, and then b and 9 arrive
                        // here with the ninth still unset.
                        case parse_flat:
                            if (chord.scale_state[degree_ninth] == state_unset)
                            {
                                chord.scale_state[degree_seventh] = state_flat;
                                chord.scale_state[degree_ninth] = state_flat;
                            }
                            else
                            {
                                flatter_at(chord.scale_state, degree_ninth, context);
                            }
                            break;
                        case parse_sharp:
                            if (chord.scale_state[degree_ninth] == state_unset)
                            {
                                chord.scale_state[degree_seventh] = state_flat;
                                chord.scale_state[degree_ninth] = state_sharp;
                            }
                            else
                            {
                                sharper_at(chord.scale_state, degree_ninth, context);
                            }
                            break;
                        // After add, dim/O or a slash, the ninth is added alone with no implied
                        // seventh. This is how "C6/9" gets a sixth and a ninth but no seventh.
                        case parse_add:
                        case parse_dim:
                        case parse_slash:
                            chord.scale_state[degree_ninth] = state_normal;
                            break;
                        // After add, b or # changes only the ninth; since it was unset, the result
                        // is a lone flat or sharp ninth.
                        case parse_add_flat:
                            flatter_at(chord.scale_state, degree_ninth, context);
                            break;
                        case parse_add_sharp:
                            sharper_at(chord.scale_state, degree_ninth, context);
                            break;
                        // parse_sub is the only state that reaches this default, so "no 9" removes
                        // the ninth.
                        default:
                            chord.scale_state[degree_ninth] = state_unset;
                            break;
                    }
                    state = parse_standard;
                    break;

                // 11 follows the same pattern as 9 one level higher: in the plain, minor and major
                // states it also sets the seventh and a natural ninth. "Cm11" thus plays the root,
                // flat third, fifth, flat seventh, ninth and eleventh.
                case tok_n11:
                    switch (state)
                    {
                        case parse_min:
                        case parse_standard:
                            chord.scale_state[degree_seventh] = state_flat;
                            chord.scale_state[degree_ninth] = state_normal;
                            chord.scale_state[degree_eleventh] = state_normal;
                            break;
                        case parse_maj:
                            chord.scale_state[degree_seventh] = state_normal;
                            chord.scale_state[degree_ninth] = state_normal;
                            chord.scale_state[degree_eleventh] = state_normal;
                            break;
                        // On a chord without an eleventh, b11 or #11 also fills in a flat seventh
                        // and a natural ninth below it, while an eleventh already present is only
                        // stepped again. "C7#11" ends with a flat seventh, a natural ninth and a
                        // sharp eleventh.
                        case parse_flat:
                            if (chord.scale_state[degree_eleventh] == state_unset)
                            {
                                chord.scale_state[degree_seventh] = state_flat;
                                chord.scale_state[degree_ninth] = state_normal;
                                chord.scale_state[degree_eleventh] = state_flat;
                            }
                            else
                            {
                                flatter_at(chord.scale_state, degree_eleventh, context);
                            }
                            break;
                        case parse_sharp:
                            if (chord.scale_state[degree_eleventh] == state_unset)
                            {
                                chord.scale_state[degree_seventh] = state_flat;
                                chord.scale_state[degree_ninth] = state_normal;
                                chord.scale_state[degree_eleventh] = state_sharp;
                            }
                            else
                            {
                                sharper_at(chord.scale_state, degree_eleventh, context);
                            }
                            break;
                        case parse_add:
                        case parse_dim:
                        case parse_slash:
                            chord.scale_state[degree_eleventh] = state_normal;
                            break;
                        case parse_add_flat:
                            flatter_at(chord.scale_state, degree_eleventh, context);
                            break;
                        case parse_add_sharp:
                            sharper_at(chord.scale_state, degree_eleventh, context);
                            break;
                        default:
                            // This default is reached only from parse_sub, so "no 11" removes the
                            // eleventh.
                            chord.scale_state[degree_eleventh] = state_unset;
                            break;
                    }
                    state = parse_standard;
                    break;

                // 13 fills in every extension below it. In the plain state the chord then holds
                // the root, third, fifth, flat seventh, ninth, eleventh and thirteenth, seven
                // played degrees, which is the case get_notes trims when it counts seven pitches.
                case tok_n13:
                    switch (state)
                    {
                        case parse_min:
                        case parse_standard:
                            chord.scale_state[degree_seventh] = state_flat;
                            chord.scale_state[degree_ninth] = state_normal;
                            chord.scale_state[degree_eleventh] = state_normal;
                            chord.scale_state[degree_thirteenth] = state_normal;
                            break;
                        case parse_maj:
                            chord.scale_state[degree_seventh] = state_normal;
                            chord.scale_state[degree_ninth] = state_normal;
                            chord.scale_state[degree_eleventh] = state_normal;
                            chord.scale_state[degree_thirteenth] = state_normal;
                            break;
                        // As with 9 and 11, an unset thirteenth gets the whole stack below it, and
                        // a thirteenth already present is stepped one more time.
                        case parse_flat:
                            if (chord.scale_state[degree_thirteenth] == state_unset)
                            {
                                chord.scale_state[degree_seventh] = state_flat;
                                chord.scale_state[degree_ninth] = state_normal;
                                chord.scale_state[degree_eleventh] = state_normal;
                                chord.scale_state[degree_thirteenth] = state_flat;
                            }
                            else
                            {
                                flatter_at(chord.scale_state, degree_thirteenth, context);
                            }
                            break;
                        case parse_sharp:
                            if (chord.scale_state[degree_thirteenth] == state_unset)
                            {
                                chord.scale_state[degree_seventh] = state_flat;
                                chord.scale_state[degree_ninth] = state_normal;
                                chord.scale_state[degree_eleventh] = state_normal;
                                chord.scale_state[degree_thirteenth] = state_sharp;
                            }
                            else
                            {
                                sharper_at(chord.scale_state, degree_thirteenth, context);
                            }
                            break;
                        case parse_add:
                        case parse_dim:
                        case parse_slash:
                            chord.scale_state[degree_thirteenth] = state_normal;
                            break;
                        case parse_add_flat:
                            flatter_at(chord.scale_state, degree_thirteenth, context);
                            break;
                        case parse_add_sharp:
                            sharper_at(chord.scale_state, degree_thirteenth, context);
                            break;
                        default:
                            // This default is reached only from parse_sub, so "no 13" removes the
                            // thirteenth.
                            chord.scale_state[degree_thirteenth] = state_unset;
                            break;
                    }
                    state = parse_standard;
                    break;

                // sus4, and sus on its own, replace the third with the fourth. The state stays
                // parse_standard, so a number may follow, and "C7sus4" is accepted as well.
                case tok_sus4:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:589");
                    chord.scale_state[degree_third] = state_unset;
                    chord.scale_state[degree_fourth] = state_normal;
                    break;

                // sus2 replaces the third with the second in the same way.
                case tok_sus2:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:598");
                    chord.scale_state[degree_third] = state_unset;
                    chord.scale_state[degree_second] = state_normal;
                    break;

                // A lone '2' is read as this token: it adds the ninth without a seventh and leaves
                // the state unchanged.
                case tok_add9:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:606");
                    chord.scale_state[degree_ninth] = state_normal;
                    break;

                // aug or + raises the fifth one step, from normal to sharp.
                case tok_aug:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:614");
                    sharper_at(chord.scale_state, degree_fifth, context);
                    state = parse_standard;
                    break;

                // dim or O lowers the third and fifth and enters parse_dim, so a following 7
                // becomes a double-flat seventh. "Cdim7" thus has a flat third, a flat fifth and a
                // double-flat seventh.
                case tok_o:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:625");
                    flatter_at(chord.scale_state, degree_third, context);
                    flatter_at(chord.scale_state, degree_fifth, context);
                    state = parse_dim;
                    break;

                // % stands for the half-diminished seventh: lowered third and fifth plus a flat
                // seventh in one token, leaving the state at parse_standard.
                case tok_hdim7:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:635");
                    flatter_at(chord.scale_state, degree_third, context);
                    flatter_at(chord.scale_state, degree_fifth, context);
                    chord.scale_state[degree_seventh] = state_flat;
                    break;

                // b does nothing by itself; it marks that the next number is lowered. After add or
                // a slash it selects parse_add_flat, which changes only that degree; elsewhere it
                // selects parse_flat, which may also fill in lower extensions. Two b in a row
                // raise bad_chord_format.
                case tok_flat:
                    switch (state)
                    {
                        case parse_min:
                        case parse_maj:
                        case parse_standard:
                        case parse_dim:
                            state = parse_flat;
                            break;
                        case parse_add:
                        case parse_slash:
                            state = parse_add_flat;
                            break;
                        default:
                            throw new chords.bad_chord_format("chords.adb:645");
                    }
                    break;

                // # works like b, raising instead of lowering the next number.
                case tok_sharp:
                    switch (state)
                    {
                        case parse_min:
                        case parse_maj:
                        case parse_standard:
                        case parse_dim:
                            state = parse_sharp;
                            break;
                        case parse_add:
                        case parse_slash:
                            state = parse_add_sharp;
                            break;
                        default:
                            throw new chords.bad_chord_format("chords.adb:655");
                    }
                    break;

                // add is accepted after the root, m, maj, dim or a slash, and makes the next
                // number an added degree without implied extensions.
                case tok_add:
                    switch (state)
                    {
                        case parse_min:
                        case parse_maj:
                        case parse_standard:
                        case parse_dim:
                        case parse_slash:
                            state = parse_add;
                            break;
                        default:
                            throw new chords.bad_chord_format("chords.adb:663");
                    }
                    break;

                // no needs the neutral state; the next token names the degree to remove.
                case tok_no:
                    if (state != parse_standard) throw new chords.bad_chord_format("chords.adb:671");
                    state = parse_sub;
                    break;

                // A slash leads either to a bass note or to an added degree such as the 9 of
                // "6/9"; the next token decides which.
                case tok_slash:
                    switch (state)
                    {
                        case parse_min:
                        case parse_maj:
                        case parse_standard:
                        case parse_dim:
                            state = parse_slash;
                            break;
                        default:
                            throw new chords.bad_chord_format("chords.adb:679");
                    }
                    break;

                // set_bass already stored the note in chord.bass when the token was read; here the
                // chord is only marked as having an altered bass. The state stays parse_slash.
                case tok_bassnote:
                    if (state != parse_slash) throw new chords.bad_chord_format("chords.adb:686");
                    chord.kind = kind_altered_bass;
                    break;
            }
        }

        // Every ( must have been closed by now; a ) with no open bracket was already rejected by
        // parse_skip_separator.
        if (context.bracket_count != 0)
        {
            throw new chords.bad_chord_format("chords.adb:697");
        }

        // Re-spells degrees whose note and state pull in opposite directions. A lowered degree on
        // a sharp-spelled note has the note changed by notes_pkg.modify and its state raised one
        // step. A lowered F or C is changed to E or B. Raised degrees on flat-spelled notes, E or
        // B, are handled the other way. For example, a flat state on F becomes E with a normal
        // state, and a double flat on F becomes E with a flat state.
        for (int degree = 0; degree < degree_count; degree++)
        {
            if (chord.scale_state[degree] == state_flat || chord.scale_state[degree] == state_double_flat)
            {
                if (notes_pkg.is_sharp(chord.scale[degree]))
                {
                    // Code 2 is also the code add_played_notes applies for a flat state.
                    modify_note(chord.scale, degree, 2);
                    sharper_at(chord.scale_state, degree, context);
                }
                else if (chord.scale[degree] == note_f)
                {
                    chord.scale[degree] = note_e;
                    sharper_at(chord.scale_state, degree, context);
                }
                else if (chord.scale[degree] == note_c)
                {
                    chord.scale[degree] = note_b;
                    sharper_at(chord.scale_state, degree, context);
                }
            }
            else if (chord.scale_state[degree] == state_sharp)
            {
                if (notes_pkg.is_flat(chord.scale[degree]))
                {
                    // Code 0 is also the code add_played_notes applies for a sharp state.
                    modify_note(chord.scale, degree, 0);
                    flatter_at(chord.scale_state, degree, context);
                }
                else if (chord.scale[degree] == note_e)
                {
                    chord.scale[degree] = note_f;
                    flatter_at(chord.scale_state, degree, context);
                }
                else if (chord.scale[degree] == note_b)
                {
                    chord.scale[degree] = note_c;
                    flatter_at(chord.scale_state, degree, context);
                }
            }
        }

        // For an altered bass, this counts the played degrees in order (1 for the first one). When
        // a degree's stored scale note, before its state is applied, equals the bass, the chord
        // becomes an inversion with the 0-based count. For example, "C/E" with E as the third
        // gives the root count 1 and the third count 2, so inversion 1. The loop does not stop
        // early, so a later match overwrites an earlier one.
        if (chord.kind == kind_altered_bass)
        {
            int position_in_chord = 0;
            for (int degree = 0; degree < degree_count; degree++)
            {
                if (chord.scale_state[degree] != state_unset)
                {
                    position_in_chord++;
                    if (chord.scale[degree] == chord.bass)
                    {
                        chord.kind = kind_inversion;
                        chord.inversion = position_in_chord - 1;
                    }
                }
            }
        }

        return chords.chord_type._deep_copy(null, chord);
    }

    /// <summary>
    /// Runs parse_flatter on one entry of a state array through an Int box and stores the result
    /// back; normal (2) becomes flat (1), and unset becomes flat.
    /// </summary>
    private static void flatter_at(int[] states, int index, __AR_chords.parse_class context)
    {
        Int loc_state = new Int();
        loc_state.all = states[index];
        parse_flatter(loc_state, context);
        states[index] = loc_state.all;
    }

    /// <summary>
    /// Runs parse_sharper in the same way; flat (1) becomes normal (2), and unset becomes sharp.
    /// </summary>
    private static void sharper_at(int[] states, int index, __AR_chords.parse_class context)
    {
        Int loc_state = new Int();
        loc_state.all = states[index];
        parse_sharper(loc_state, context);
        states[index] = loc_state.all;
    }

    /// <summary>
    /// Runs notes_pkg.modify with the given code on one note of the array and writes the result
    /// back in place.
    /// </summary>
    private static void modify_note(int[] notes, int index, int how)
    {
        Int note = new Int();
        note.all = notes[index];
        notes_pkg.modify(note, how);
        notes[index] = note.all;
    }

    /// <summary>
    /// Returns 17 flags indexed by the note constants, true for each pitch the chord sounds,
    /// including an altered bass. When notes_pkg.count reports exactly seven, the degree chosen by
    /// without is removed and the flags are rebuilt, and without must then lie in 0..4; otherwise
    /// without is never checked. For example, a chord sounding seven pitches with without_eleventh
    /// comes back without its eleventh's pitch.
    /// </summary>
    public static Boolean[] get_notes(chords.chord_type from, int without)
    {
        // The working chord is edited below to drop a degree, while kind and bass are read from
        // from.
        chords.chord_type chord = chords.chord_type._deep_copy(null, from);
        Boolean[] notes = new Boolean[17];
        notes_pkg.clear(notes, false);
        add_played_notes(chord, notes);

        // An inversion's bass is already one of the played degrees, so only an altered bass is
        // added separately.
        if (from.kind == kind_altered_bass)
            notes_pkg.@set(from.bass, notes);
        if (notes_pkg.count(notes) == 7)
        {
            if (without < without_no || without > without_eleventh) throw new constraint_error("chords.adb:812");
            // without_no has no case here and leaves every degree in place.
            switch (without)
            {
                case without_third:
                    chord.scale_state[degree_third] = state_unset;
                    break;
                case without_seventh:
                    chord.scale_state[degree_seventh] = state_unset;
                    break;
                case without_ninth:
                    chord.scale_state[degree_ninth] = state_unset;
                    break;
                case without_eleventh:
                    chord.scale_state[degree_eleventh] = state_unset;
                    break;
            }

            // The flags are rebuilt from the edited chord the same way as the first pass, with the
            // altered bass added again.
            notes_pkg.clear(notes, false);
            add_played_notes(chord, notes);
            if (from.kind == kind_altered_bass)
                notes_pkg.@set(from.bass, notes);
        }

        return notes;
    }

    /// <summary>
    /// Marks the pitch of each played degree. The scale note is changed by notes_pkg.modify
    /// according to its state (code 3 for double flat, 2 for flat, 0 for sharp) and then passed
    /// through sharp_to_flat when lowered or flat_to_sharp when raised. A normal degree uses its
    /// scale note unchanged.
    /// </summary>
    private static void add_played_notes(chords.chord_type chord, Boolean[] notes)
    {
        for (int degree = 0; degree < degree_count; degree++)
        {
            if (chord.scale_state[degree] != state_unset)
            {
                Int note = new Int();
                note.all = chord.scale[degree];
                int note_state = chord.scale_state[degree];
                if (note_state < state_double_flat || note_state > state_unset) throw new constraint_error("chords.adb:787");
                switch (note_state)
                {
                    case state_double_flat:
                        notes_pkg.modify(note, 3);
                        notes_pkg.sharp_to_flat(note);
                        break;
                    case state_flat:
                        notes_pkg.modify(note, 2);
                        notes_pkg.sharp_to_flat(note);
                        break;
                    case state_sharp:
                        notes_pkg.modify(note, 0);
                        notes_pkg.flat_to_sharp(note);
                        break;
                }

                notes_pkg.@set(note.all, notes);
            }
        }
    }

    /// <summary>
    /// True for both inversions and altered basses, since each of them sets kind to something other
    /// than kind_regular.
    /// </summary>
    public static Boolean is_bass_defined(chords.chord_type from)
    {
        return from.kind != kind_regular;
    }

    /// <summary>
    /// Returns chord.bass whatever the kind; within this class, only set_bass writes it while a
    /// token is read.
    /// </summary>
    public static int get_bass(chords.chord_type from)
    {
        return from.bass;
    }

    /// <summary>
    /// The root as read by parse_get_root during parsing.
    /// </summary>
    public static int get_root(chords.chord_type from)
    {
        return from.root;
    }

    /// <summary>
    /// Builds ASCII text in this order: the name, " : ", an altered bass if there is one, then each
    /// played degree's note image followed by bb, b or # for its state and a space, and last an
    /// inversion or altered-bass note. For inversion 1 the tail is "(", the image of 1, then "st
    /// inversion)". chord.name must be set, which is what is_defined reports.
    /// </summary>
    public static byte[] image(chords.chord_type chord)
    {
        List<byte> text = new List<byte>();
        text.AddRange(chord.name.all);
        append(text, " : ");

        // Only an altered bass is printed here; an inversion's bass already appears among the
        // degrees listed below.
        if (chord.kind == kind_altered_bass)
        {
            text.AddRange(notes_pkg.image(chord.bass));
            append(text, " ");
        }

        for (int degree = 0; degree < degree_count; degree++)
        {
            if (chord.scale_state[degree] == state_unset)
                continue;

            text.AddRange(notes_pkg.image(chord.scale[degree]));
            int note_state = chord.scale_state[degree];
            if (note_state < state_double_flat || note_state > state_unset) throw new constraint_error("chords.adb:878");
            switch (note_state)
            {
                case state_double_flat:
                    append(text, "bb");
                    break;
                case state_flat:
                    append(text, "b");
                    break;
                case state_sharp:
                    append(text, "#");
                    break;
            }

            append(text, " ");
        }

        if (chord.kind == kind_altered_bass)
        {
            append(text, "(altered bass)");
        }
        else if (chord.kind == kind_inversion && chord.inversion > 0)
        {
            // Inversion 0 (bass equal to the root, as in "C/C") prints no tail, so the text
            // differs from a plain chord's only in the name.
            append(text, "(");
            text.AddRange(system.img_int_pkg.image_integer(chord.inversion));
            // The suffix depends on the number: 1 takes st, 2 takes nd, 3 takes rd, and everything
            // from 4 up takes th.
            switch (chord.inversion)
            {
                case 1:
                    append(text, "st");
                    break;
                case 2:
                    append(text, "nd");
                    break;
                case 3:
                    append(text, "rd");
                    break;
                default:
                    append(text, "th");
                    break;
            }

            append(text, " inversion)");
        }

        return text.ToArray();
    }

    /// <summary>
    /// Converts a literal to ASCII bytes and appends it to the text; every literal passed in is
    /// plain ASCII.
    /// </summary>
    private static void append(List<byte> text, string value)
    {
        text.AddRange(Encoding.ASCII.GetBytes(value));
    }

    /// <summary>
    /// Writes the image through text_io, passing 1..Length as the bounds of the byte array.
    /// </summary>
    public static void put(chords.chord_type chord)
    {
        byte[] text = image(chord);
        ada.text_io_pkg.put__4(text, 1, text.Length);
    }

    /// <summary>
    /// Measures root to third and third to fifth with notes_pkg.semitones_between and classifies
    /// the pair with is_triad__2. An interval below 1, such as the same note given twice, raises
    /// constraint_error.
    /// </summary>
    public static int is_triad(int root, int third, int fifth)
    {
        int first_interval = notes_pkg.semitones_between(root, third);
        int second_interval = notes_pkg.semitones_between(third, fifth);
        if (first_interval < 1) throw new constraint_error();
        if (second_interval < 1) throw new constraint_error();
        return is_triad__2(first_interval, second_interval);
    }

    /// <summary>
    /// Classifies a pair of intervals: 4 then 3 is major, 3 then 4 minor, 3 then 3 diminished, 4
    /// then 4 augmented, 5 then 2 sus4 and 2 then 5 sus2. Every other pair returns triad_no. Each
    /// recognised pair adds up to 7, except diminished (6) and augmented (8).
    /// </summary>
    public static int is_triad__2(int first_interval, int second_interval)
    {
        if (first_interval == 5)
        {
            if (second_interval == 2)
            {
                return triad_sus4;
            }
            else
            {
                return triad_no;
            }
        }

        if (first_interval == 4)
        {
            if (second_interval == 4)
            {
                return triad_augmented;
            }
            else if (second_interval == 3)
            {
                return triad_major;
            }
            else
            {
                return triad_no;
            }
        }

        if (first_interval == 3)
        {
            if (second_interval == 4)
            {
                return triad_minor;
            }
            else if (second_interval == 3)
            {
                return triad_diminished;
            }
            else
            {
                return triad_no;
            }
        }

        if (first_interval == 2)
        {
            if (second_interval == 5)
            {
                return triad_sus2;
            }
            else
            {
                return triad_no;
            }
        }

        return triad_no;
    }

    /// <summary>
    /// Prepares a chord record: a 24-entry scale array, a 13-entry state array with every degree
    /// unset, no name and kind_regular. bass and inversion are not set here. parse calls it first,
    /// and both the length of its scale copy and its degree loops rely on these sizes.
    /// </summary>
    public static void _init_proc__2(chords.chord_type chord)
    {
        chord.scale = new int[24];
        chord.scale_state = new int[degree_count];
        chord.name = null;
        chord.kind = kind_regular;
        for (int degree = 0; degree < degree_count; degree++)
        {
            chord.scale_state[degree] = state_unset;
        }
    }

    /// <summary>
    /// Moves k over spaces and round brackets, tracking depth in context.bracket_count: ( adds one,
    /// and ) removes one. A ) with no open bracket raises bad_chord_format. k stops on the first
    /// other byte or just past schord__last.
    /// </summary>
    public static void parse_skip_separator(byte[] schord, int schord__first, int schord__last, Int k, __AR_chords.parse_class context)
    {
        while (k.all <= schord__last
               && (schord[k.all - schord__first] == ' '
                   || schord[k.all - schord__first] == ')'
                   || schord[k.all - schord__first] == '('))
        {
            if (schord[k.all - schord__first] == ')')
            {
                if (context.bracket_count > 0)
                {
                    context.bracket_count = context.bracket_count - 1;
                }
                else
                {
                    throw new chords.bad_chord_format("chords.adb:60");
                }
            }
            else if (schord[k.all - schord__first] == '(')
            {
                context.bracket_count = context.bracket_count + 1;
            }

            k.all = k.all + 1;
        }
    }

    /// <summary>
    /// Skips separators, reads the root with notes_pkg.get from the remaining bytes, and stores
    /// that remaining text, root included, as the chord's name. k then moves by the length of the
    /// root's spelling as counted here: 1 for the seven natural notes and 2 for the others. With "
    /// Bbmaj7", k moves past the spaces, the name becomes "Bbmaj7", and if notes_pkg.get reads B
    /// flat, k ends on the m.
    /// </summary>
    public static void parse_get_root(byte[] schord, int schord__first, int schord__last,
            Int note, Int k, __AR_chords.parse_class context)
    {
        Int position = new Int();
        position.all = k.all;
        parse_skip_separator(schord, schord__first, schord__last, position, context);
        k.all = position.all;

        if (schord__last >= k.all && k.all < schord__first) throw new constraint_error("chords.adb:77");
        // rest_length is 0 when nothing is left after the separators, so empty text gives empty
        // rest and name arrays instead of a negative size.
        int rest_length = Math.Max(schord__last - k.all + 1, 0);
        byte[] rest = new byte[rest_length];
        Array.Copy(schord, k.all - schord__first, rest, 0, rest.Length);
        Int root = new Int();
        Int last_read = new Int();
        notes_pkg.@get(rest, k.all, schord__last, root, last_read);
        note.all = root.all;

        if (schord__last >= k.all && k.all < schord__first) throw new constraint_error("chords.adb:79");
        // first and last record the symbol positions of the name's first and last bytes.
        mgnat.adalib.standard.access_string name = new mgnat.adalib.standard.access_string();
        name.last = schord__last;
        name.first = k.all;
        byte[] name_text = new byte[rest_length];
        Array.Copy(schord, k.all - schord__first, name_text, 0, name_text.Length);
        name.all = name_text;
        context.chord.name = name;

        // A root outside the seventeen note values raises constraint_error before k moves.
        if (note.all < note_c || note.all > note_b) throw new constraint_error("chords.adb:80");
        switch (note.all)
        {
            case note_c:
            case note_d:
            case note_e:
            case note_f:
            case note_g:
            case note_a:
            case note_b:
                k.all = k.all + 1;
                break;
            default:
                k.all = k.all + 2;
                break;
        }
    }

    /// <summary>
    /// Skips separators, returns the next token in token.all and moves k past it. Longer spellings
    /// are tried first, so "sus4" is not split into sus and 4, and "13th" is not read as 13
    /// followed by an unknown th. Each group is tried only when that many bytes remain, so token_is
    /// stays within schord__last. At the end of the text the token is tok_stop, and a byte matching
    /// no token raises bad_chord_format.
    /// </summary>
    public static void parse_get_token(byte[] schord, int schord__first, int schord__last,
            Int token, Int k, __AR_chords.parse_class context)
    {
        Int position = new Int();
        position.all = k.all;
        parse_skip_separator(schord, schord__first, schord__last, position, context);
        k.all = position.all;

        if (k.all + 3 <= schord__last)
        {
            if (k.all < schord__first) throw new constraint_error("chords.adb:97");
            if (token_is(schord, schord__first, k.all, "sus4")) { token.all = tok_sus4; k.all = k.all + 4; return; }
            if (token_is(schord, schord__first, k.all, "sus2")) { token.all = tok_sus2; k.all = k.all + 4; return; }
            if (token_is(schord, schord__first, k.all, "root")) { token.all = tok_nroot; k.all = k.all + 4; return; }
            if (token_is(schord, schord__first, k.all, "11th")) { token.all = tok_n11; k.all = k.all + 4; return; }
            if (token_is(schord, schord__first, k.all, "13th")) { token.all = tok_n13; k.all = k.all + 4; return; }
        }

        if (k.all + 2 <= schord__last)
        {
            if (k.all < schord__first) throw new constraint_error("chords.adb:125");
            if (token_is(schord, schord__first, k.all, "min")) { token.all = tok_min; k.all = k.all + 3; return; }
            if (token_is(schord, schord__first, k.all, "maj")) { token.all = tok_maj; k.all = k.all + 3; return; }
            // dim written out gives the same token as O.
            if (token_is(schord, schord__first, k.all, "dim")) { token.all = tok_o; k.all = k.all + 3; return; }
            if (token_is(schord, schord__first, k.all, "aug")) { token.all = tok_aug; k.all = k.all + 3; return; }
            if (token_is(schord, schord__first, k.all, "add")) { token.all = tok_add; k.all = k.all + 3; return; }
            // sus on its own means sus4.
            if (token_is(schord, schord__first, k.all, "sus")) { token.all = tok_sus4; k.all = k.all + 3; return; }
            // 1st, 3rd and 5th name degrees for no, as in "no 5th", and 1st stands for the root.
            if (token_is(schord, schord__first, k.all, "1st")) { token.all = tok_nroot; k.all = k.all + 3; return; }
            if (token_is(schord, schord__first, k.all, "3rd")) { token.all = tok_n3; k.all = k.all + 3; return; }
            if (token_is(schord, schord__first, k.all, "5th")) { token.all = tok_n5; k.all = k.all + 3; return; }
            if (token_is(schord, schord__first, k.all, "7th")) { token.all = tok_n7; k.all = k.all + 3; return; }
            if (token_is(schord, schord__first, k.all, "9th")) { token.all = tok_n9; k.all = k.all + 3; return; }
        }

        // Two-character bass notes are matched here, before the one-letter cases below can take
        // their first letter: "Bb" is one bass note, not B followed by a flat.
        if (k.all + 1 <= schord__last)
        {
            if (k.all < schord__first) throw new constraint_error("chords.adb:177");
            if (token_is(schord, schord__first, k.all, "11")) { token.all = tok_n11; k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "13")) { token.all = tok_n13; k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "C#")) { set_bass(token, context, note_c_sharp); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "Db")) { set_bass(token, context, note_d_flat); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "D#")) { set_bass(token, context, note_d_sharp); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "Eb")) { set_bass(token, context, note_e_flat); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "F#")) { set_bass(token, context, note_f_sharp); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "Gb")) { set_bass(token, context, note_g_flat); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "G#")) { set_bass(token, context, note_g_sharp); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "Ab")) { set_bass(token, context, note_a_flat); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "A#")) { set_bass(token, context, note_a_sharp); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "Bb")) { set_bass(token, context, note_b_flat); k.all = k.all + 2; return; }
            if (token_is(schord, schord__first, k.all, "no")) { token.all = tok_no; k.all = k.all + 2; return; }
        }

        // Reached only when no longer token matched; past the end nothing is left to read.
        if (k.all > schord__last)
        {
            token.all = tok_stop;
            return;
        }

        // One-byte tokens, where case matters: M is maj but m is min, and b is a flat but B is a
        // bass note. Any letter A to G gives a bass token, which parse accepts only right after a
        // slash.
        char c = (char)schord[k.all - schord__first];
        switch (c)
        {
            case 'M': token.all = tok_maj; k.all = k.all + 1; return;
            case 'm': token.all = tok_min; k.all = k.all + 1; return;
            case '-': token.all = tok_min; k.all = k.all + 1; return;
            case '+': token.all = tok_aug; k.all = k.all + 1; return;
            case '9': token.all = tok_n9; k.all = k.all + 1; return;
            case '7': token.all = tok_n7; k.all = k.all + 1; return;
            case '6': token.all = tok_n6; k.all = k.all + 1; return;
            case '5': token.all = tok_n5; k.all = k.all + 1; return;
            case '3': token.all = tok_n3; k.all = k.all + 1; return;
            case '2': token.all = tok_add9; k.all = k.all + 1; return;
            case 'O': token.all = tok_o; k.all = k.all + 1; return;
            case '%': token.all = tok_hdim7; k.all = k.all + 1; return;
            case 'b': token.all = tok_flat; k.all = k.all + 1; return;
            case '#': token.all = tok_sharp; k.all = k.all + 1; return;
            case 'A': set_bass(token, context, note_a); k.all = k.all + 1; return;
            case 'B': set_bass(token, context, note_b); k.all = k.all + 1; return;
            case 'C': set_bass(token, context, note_c); k.all = k.all + 1; return;
            case 'D': set_bass(token, context, note_d); k.all = k.all + 1; return;
            case 'E': set_bass(token, context, note_e); k.all = k.all + 1; return;
            case 'F': set_bass(token, context, note_f); k.all = k.all + 1; return;
            case 'G': set_bass(token, context, note_g); k.all = k.all + 1; return;
            case '/': token.all = tok_slash; k.all = k.all + 1; return;
        }

        if (schord__last + 1 < 0) throw new constraint_error();
        // k is moved just past the last byte before bad_chord_format is raised.
        k.all = schord__last + 1;
        throw new chords.bad_chord_format("chords.adb:352");
    }

    /// <summary>
    /// Compares text one byte at a time with the bytes starting at symbol position start; callers
    /// have already checked that text.Length bytes remain.
    /// </summary>
    private static bool token_is(byte[] schord, int schord__first, int start, string text)
    {
        for (int i = 0; i < text.Length; i++)
        {
            if (schord[start - schord__first + i] != text[i])
                return false;
        }

        return true;
    }

    /// <summary>
    /// Returns a bass-note token and stores the note in the chord being built straight away, so
    /// parse only has to check that a slash came before it.
    /// </summary>
    private static void set_bass(Int token, __AR_chords.parse_class context, int note)
    {
        token.all = tok_bassnote;
        context.chord.bass = note;
    }

    /// <summary>
    /// Lowers a state one step by subtracting 1 (normal to flat, flat to double flat). An unset
    /// degree becomes flat directly, which is how b followed by a number adds a degree that was not
    /// played.
    /// </summary>
    public static void parse_flatter(Int loc_state, __AR_chords.parse_class context)
    {
        if (loc_state.all == state_unset) loc_state.all = state_flat; else loc_state.all = loc_state.all - 1;
    }

    /// <summary>
    /// Raises a state one step by adding 1 (flat to normal, normal to sharp). An unset degree
    /// becomes sharp directly.
    /// </summary>
    public static void parse_sharper(Int loc_state, __AR_chords.parse_class context)
    {
        if (loc_state.all == state_unset) loc_state.all = state_sharp; else loc_state.all = loc_state.all + 1;
    }
}
