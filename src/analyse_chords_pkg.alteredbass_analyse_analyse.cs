/*
 * Prints a two-line analysis of a chord whose bass note is given apart from its three chord notes.
 * The first line is a chord symbol: the root name, a quality suffix, a slash and the bass name.
 * The second line is an indented description: the triad's name followed by " (altered bass)". One
 * unbounded string, si_, holds each line while it is built. Each step produces a new string,
 * attaches it to a finalization chain stored in a field of the per-call frame, and assigns it back
 * into si_ with abort deferred. The step's cleanup routine then runs on both the normal and the
 * exceptional exit. The code chords_pkg.is_triad returns picks both the suffix and the
 * description, and the value 6 suppresses all output.
 */
using System;
using static mgnat.adalib.GNAT_libc;

public sealed partial class analyse_chords_pkg
{
    /// <summary>
    /// first, second and third are passed to chords_pkg.is_triad, and first is also the note whose
    /// image starts the chord symbol. sup supplies only the bass name after the slash and plays no
    /// part in choosing the triad. __AR_SL is kept in the frame as its link. Nothing is returned:
    /// output goes through io_pkg. Any exception is re-raised after the cleanup routines for every
    /// block it passed through have run, innermost first.
    /// </summary>
    public static void alteredbass_analyse_analyse(int first, int second, int third, int sup, __AR_analyse_chords.alteredbass_analyse_class __AR_SL)
    {
        // The frame owns one chain-head field for the outer scope (F497b) and one for each inner
        // block. Each block sets its field to null just before entering, so that block's cleanup
        // sees either nothing or only what that block attached.
        __AR_analyse_chords.alteredbass_analyse.analyse_class frame = new __AR_analyse_chords.alteredbass_analyse.analyse_class();
        // The caller's link is stored before any work starts, so the frame is complete even if
        // initialisation below fails and the outer catch hands the frame to cleanup.
        frame.__AR_Link = __AR_SL;
        // F497b must be null before the try. If si_ fails to initialise, the outer catch calls the
        // outer cleanup, which then receives an empty chain rather than a stale value.
        frame.F497b = null;
        try
        {
            // triad stays 0 until is_triad runs. It is only read after initialisation succeeds, so
            // the starting value never reaches either switch.
            int triad = 0;
            ada.strings.unbounded.unbounded_string si_ = new ada.strings.unbounded.unbounded_string();
            // si_ gets its default initialisation before it is set up and chained. Every later
            // step reads or assigns si_, so this has to come first.
            ada.strings.unbounded_pkg._init_proc(si_, true);
            try
            {
                system.soft_links_pkg.abort_defer.Invoke();
                ada.strings.unbounded.unbounded_string.__n7acba2178b7960ab610deea9(si_);
                // si_ joins the outer chain, which the outer cleanup finalizes on both exit paths.
                mgnat.adalib.Acc outer = new mgnat.adalib.Acc();
                // The chain head travels through an Acc so deep_tag_attach can replace it. The new
                // head is read back into F497b, and without that write-back si_ would not be
                // reachable from the frame when the outer cleanup runs. The same read, attach,
                // write-back pattern recurs for every block chain below.
                outer.all = frame.F497b;
                system.finalization_implementation_pkg.deep_tag_attach(outer, si_, 1);
                frame.F497b = (system.finalization_root.root_controlled)outer.all;
            }
            catch (Exception initError)
            {
                // On failure the runtime's current exception is recorded and a copy of its
                // occurrence is saved before abort is undeferred. The saved occurrence is then
                // re-raised without deferring again. That lands in the outer catch, which runs the
                // outer cleanup before passing it on.
                system.soft_links_pkg.update_exception.Invoke(initError);
                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                object occurrence = saved.all;
                system.standard_library_pkg.abort_undefer_direct();
                reraise_occurrence_no_defer(occurrence);
            }
            system.standard_library_pkg.abort_undefer_direct();
            // The triad code drives everything that follows. In the first switch, 1 to 5 each add
            // a suffix. In the second, 0 to 5 each add a name. The value 6 skips both lines
            // entirely.
            triad = chords_pkg.is_triad(first, second, third);
            if (triad != 6)
            {
                // The chord symbol line is placed at column 11. The description line below uses
                // column 15, so the description sits further to the right.
                io_pkg.set_col(11, 1);
                // This starts the block that gives si_ its first real content. Its chain field is
                // cleared before any temporary is attached to it.
                frame.analyse_chords_alteredbass_analyse_analyse_B501b_F505b = null;
                try
                {
                    ada.strings.unbounded.unbounded_string empty = new ada.strings.unbounded.unbounded_string();
                    byte[] rootName = notes_pkg.image(first);
                    // rootText is built from an unattached empty string and the whole image of
                    // first, passed as bounds 1..Length. It is then assigned over si_, so the line
                    // always starts from the root name and not from whatever si_ held before.
                    ada.strings.unbounded.unbounded_string rootText = ada.strings.unbounded.unbounded_string.__n06139a0fed9059e9d79ad0d6(empty, rootName, 1, rootName.Length);
                    mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                    chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B501b_F505b;
                    system.finalization_implementation_pkg.deep_tag_attach(chain, rootText, 1);
                    frame.analyse_chords_alteredbass_analyse_analyse_B501b_F505b = (system.finalization_root.root_controlled)chain.all;
                    try
                    {
                        system.soft_links_pkg.abort_defer.Invoke();
                        ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, rootText);
                    }
                    catch (Exception assignError)
                    {
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                        ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                        object occurrence = saved.all;
                        system.standard_library_pkg.abort_undefer_direct();
                        reraise_occurrence_no_defer(occurrence);
                    }
                    system.standard_library_pkg.abort_undefer_direct();
                }
                catch (Exception blockError)
                {
                    // Each block catch follows the same order: record the exception, save the
                    // occurrence, run the block cleanup, then re-raise. Saving comes before
                    // cleanup, so the occurrence to re-raise is captured before the cleanup
                    // routine runs.
                    system.soft_links_pkg.update_exception.Invoke(blockError);
                    mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                    ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                    object occurrence = saved.all;
                    alteredbass_analyse_analyse_B501b__clean(frame);
                    reraise_occurrence_no_defer(occurrence);
                }
                // This is the normal-path cleanup of the root-name block. It runs only after si_
                // has been assigned, and each later block repeats this with its own chain field.
                alteredbass_analyse_analyse_B501b__clean(frame);
                // The quality suffix depends on the triad code. The values 1 to 5 add "m", "dim",
                // "aug", "sus4" or "sus2". Code 0, or any value not listed, adds nothing, so the
                // symbol is just the root name before the slash.
                switch (triad)
                {
                    case 1:
                        frame.analyse_chords_alteredbass_analyse_analyse_B511b_F516b = null;
                        try
                        {
                            byte[] suffix = new byte[1];
                            getBytes("m", 0, 1, suffix, 0);
                            // joined is built from the current si_ and the suffix bytes 1..1. It
                            // is attached to this case's own chain, then assigned back over si_
                            // with abort deferred, as in the root-name block.
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, suffix, 1, 1);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B511b_F516b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B511b_F516b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B511b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        // Each case has its own chain field and its own cleanup routine, called on
                        // both the normal path and the catch path. Only the case that runs touches
                        // its field.
                        alteredbass_analyse_analyse_B511b__clean(frame);
                        break;
                    case 2:
                        frame.analyse_chords_alteredbass_analyse_analyse_B522b_F527b = null;
                        try
                        {
                            byte[] suffix = new byte[3];
                            getBytes("dim", 0, 3, suffix, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, suffix, 1, 3);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B522b_F527b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B522b_F527b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B522b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B522b__clean(frame);
                        break;
                    case 3:
                        frame.analyse_chords_alteredbass_analyse_analyse_B533b_F538b = null;
                        try
                        {
                            byte[] suffix = new byte[3];
                            // "aug" also has length 3, matching the array size of 3 and the bounds
                            // 1..3 on the next line.
                            getBytes("aug", 0, 3, suffix, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, suffix, 1, 3);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B533b_F538b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B533b_F538b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B533b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B533b__clean(frame);
                        break;
                    case 4:
                        frame.analyse_chords_alteredbass_analyse_analyse_B544b_F549b = null;
                        try
                        {
                            byte[] suffix = new byte[4];
                            getBytes("sus4", 0, 4, suffix, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, suffix, 1, 4);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B544b_F549b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B544b_F549b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B544b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B544b__clean(frame);
                        break;
                    case 5:
                        frame.analyse_chords_alteredbass_analyse_analyse_B555b_F560b = null;
                        try
                        {
                            byte[] suffix = new byte[4];
                            // "sus2" is four bytes, like case 4, so the array, the copy count and
                            // the upper bound are 4.
                            getBytes("sus2", 0, 4, suffix, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, suffix, 1, 4);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B555b_F560b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B555b_F560b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B555b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B555b__clean(frame);
                        break;
                }
                // The slash block attaches two temporaries, withSlash and joined, to the same
                // chain field. One call to the cleanup routine for this block then covers both.
                frame.analyse_chords_alteredbass_analyse_analyse_B566b_F570b = null;
                try
                {
                    // The byte 47 is the ASCII slash. It goes between the quality suffix and the
                    // bass name, so triad 3 with root image R and bass image B yields R, "aug",
                    // "/", B in that order.
                    ada.strings.unbounded.unbounded_string withSlash = ada.strings.unbounded.unbounded_string.__nb13d078456d78a2468e11d4b(si_, (byte)47);
                    mgnat.adalib.Acc slashChain = new mgnat.adalib.Acc();
                    slashChain.all = frame.analyse_chords_alteredbass_analyse_analyse_B566b_F570b;
                    system.finalization_implementation_pkg.deep_tag_attach(slashChain, withSlash, 1);
                    frame.analyse_chords_alteredbass_analyse_analyse_B566b_F570b = (system.finalization_root.root_controlled)slashChain.all;
                    // The bass name comes from sup alone and is passed with bounds 1..Length, so a
                    // name of any length is used in full.
                    byte[] bassName = notes_pkg.image(sup);
                    ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(withSlash, bassName, 1, bassName.Length);
                    // The second attach reads the head back from the field, which already includes
                    // withSlash. Writing the result back keeps both temporaries on the chain.
                    // Reusing the stale head from slashChain instead would drop withSlash from it.
                    mgnat.adalib.Acc bassChain = new mgnat.adalib.Acc();
                    bassChain.all = frame.analyse_chords_alteredbass_analyse_analyse_B566b_F570b;
                    system.finalization_implementation_pkg.deep_tag_attach(bassChain, joined, 1);
                    frame.analyse_chords_alteredbass_analyse_analyse_B566b_F570b = (system.finalization_root.root_controlled)bassChain.all;
                    try
                    {
                        system.soft_links_pkg.abort_defer.Invoke();
                        ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                    }
                    catch (Exception assignError)
                    {
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                        ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                        object occurrence = saved.all;
                        system.standard_library_pkg.abort_undefer_direct();
                        reraise_occurrence_no_defer(occurrence);
                    }
                    system.standard_library_pkg.abort_undefer_direct();
                }
                catch (Exception blockError)
                {
                    system.soft_links_pkg.update_exception.Invoke(blockError);
                    mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                    ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                    object occurrence = saved.all;
                    alteredbass_analyse_analyse_B566b__clean(frame);
                    reraise_occurrence_no_defer(occurrence);
                }
                alteredbass_analyse_analyse_B566b__clean(frame);
                // si_ is turned into bytes and printed with bounds 1..Length. This ends the chord
                // line, for example root image R, triad 1 and bass image B give R, "m", "/", B.
                byte[] chordLine = ada.strings.unbounded.unbounded_string.__na1e13f2f1571071a76901653(si_);
                io_pkg.put_line(chordLine, 1, chordLine.Length, 1);
                // After the chord line, new_line and set_col(15) position the output for the
                // description, which must be indented further than the chord symbol.
                io_pkg.new_line(1, 1);
                io_pkg.set_col(15, 1);
                // The description is not built on top of the chord symbol: this block overwrites
                // si_ with the fixed six-byte prefix, four spaces, ">" and a space.
                frame.analyse_chords_alteredbass_analyse_analyse_B580b_F585b = null;
                try
                {
                    ada.strings.unbounded.unbounded_string empty = new ada.strings.unbounded.unbounded_string();
                    byte[] prefix = new byte[6];
                    getBytes("    > ", 0, 6, prefix, 0);
                    // As with the root name, the prefix is built from an unattached empty string.
                    // Only the resulting prefixText is chained and assigned into si_.
                    ada.strings.unbounded.unbounded_string prefixText = ada.strings.unbounded.unbounded_string.__n06139a0fed9059e9d79ad0d6(empty, prefix, 1, 6);
                    mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                    chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B580b_F585b;
                    system.finalization_implementation_pkg.deep_tag_attach(chain, prefixText, 1);
                    frame.analyse_chords_alteredbass_analyse_analyse_B580b_F585b = (system.finalization_root.root_controlled)chain.all;
                    try
                    {
                        system.soft_links_pkg.abort_defer.Invoke();
                        ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, prefixText);
                    }
                    catch (Exception assignError)
                    {
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                        ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                        object occurrence = saved.all;
                        system.standard_library_pkg.abort_undefer_direct();
                        reraise_occurrence_no_defer(occurrence);
                    }
                    system.standard_library_pkg.abort_undefer_direct();
                }
                catch (Exception blockError)
                {
                    system.soft_links_pkg.update_exception.Invoke(blockError);
                    mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                    ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                    object occurrence = saved.all;
                    alteredbass_analyse_analyse_B580b__clean(frame);
                    reraise_occurrence_no_defer(occurrence);
                }
                alteredbass_analyse_analyse_B580b__clean(frame);
                // The second switch covers codes 0 to 5. Unlike the first switch, code 0 has an
                // entry here, "major triad", because a major chord needs no suffix in the symbol
                // but still needs a name. Values outside 0 to 5 add no name.
                switch (triad)
                {
                    case 0:
                        frame.analyse_chords_alteredbass_analyse_analyse_B591b_F596b = null;
                        try
                        {
                            byte[] name = new byte[11];
                            getBytes("major triad", 0, 11, name, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, name, 1, 11);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B591b_F596b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B591b_F596b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B591b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B591b__clean(frame);
                        break;
                    case 1:
                        frame.analyse_chords_alteredbass_analyse_analyse_B602b_F607b = null;
                        try
                        {
                            // "minor triad" is also 11 bytes long. Code 1 gets "m" in the symbol
                            // and this name in the description.
                            byte[] name = new byte[11];
                            getBytes("minor triad", 0, 11, name, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, name, 1, 11);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B602b_F607b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B602b_F607b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B602b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B602b__clean(frame);
                        break;
                    case 2:
                        frame.analyse_chords_alteredbass_analyse_analyse_B613b_F618b = null;
                        try
                        {
                            byte[] name = new byte[16];
                            getBytes("diminished triad", 0, 16, name, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, name, 1, 16);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B613b_F618b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B613b_F618b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B613b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B613b__clean(frame);
                        break;
                    case 3:
                        frame.analyse_chords_alteredbass_analyse_analyse_B624b_F629b = null;
                        try
                        {
                            // "augmented triad" is 15 bytes. Code 3 pairs the "aug" suffix with
                            // this name.
                            byte[] name = new byte[15];
                            getBytes("augmented triad", 0, 15, name, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, name, 1, 15);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B624b_F629b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B624b_F629b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B624b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B624b__clean(frame);
                        break;
                    case 4:
                        frame.analyse_chords_alteredbass_analyse_analyse_B635b_F640b = null;
                        try
                        {
                            // "sus4 triad" is 10 bytes, the same length as the code-5 name below.
                            // Each case still keeps its own array and bounds.
                            byte[] name = new byte[10];
                            getBytes("sus4 triad", 0, 10, name, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, name, 1, 10);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B635b_F640b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B635b_F640b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B635b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B635b__clean(frame);
                        break;
                    case 5:
                        frame.analyse_chords_alteredbass_analyse_analyse_B646b_F651b = null;
                        try
                        {
                            // "sus2 triad" is 10 bytes, matching the array of 10 and the upper
                            // bound of 10 on the next line.
                            byte[] name = new byte[10];
                            getBytes("sus2 triad", 0, 10, name, 0);
                            ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, name, 1, 10);
                            mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                            chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B646b_F651b;
                            system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                            frame.analyse_chords_alteredbass_analyse_analyse_B646b_F651b = (system.finalization_root.root_controlled)chain.all;
                            try
                            {
                                system.soft_links_pkg.abort_defer.Invoke();
                                ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                            }
                            catch (Exception assignError)
                            {
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                system.soft_links_pkg.update_exception.Invoke(assignError);
                                mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                                object occurrence = saved.all;
                                system.standard_library_pkg.abort_undefer_direct();
                                reraise_occurrence_no_defer(occurrence);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        }
                        catch (Exception blockError)
                        {
                            system.soft_links_pkg.update_exception.Invoke(blockError);
                            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                            object occurrence = saved.all;
                            alteredbass_analyse_analyse_B646b__clean(frame);
                            reraise_occurrence_no_defer(occurrence);
                        }
                        alteredbass_analyse_analyse_B646b__clean(frame);
                        break;
                }
                // " (altered bass)" is added after whatever the second switch contributed, for
                // every triad code that reaches this point. An unlisted code therefore prints just
                // the prefix and this note.
                frame.analyse_chords_alteredbass_analyse_analyse_B657b_F662b = null;
                try
                {
                    byte[] note = new byte[15];
                    getBytes(" (altered bass)", 0, 15, note, 0);
                    ada.strings.unbounded.unbounded_string joined = ada.strings.unbounded.unbounded_string.__nbe40f6b594a6569a86fbad41(si_, note, 1, 15);
                    mgnat.adalib.Acc chain = new mgnat.adalib.Acc();
                    chain.all = frame.analyse_chords_alteredbass_analyse_analyse_B657b_F662b;
                    system.finalization_implementation_pkg.deep_tag_attach(chain, joined, 1);
                    frame.analyse_chords_alteredbass_analyse_analyse_B657b_F662b = (system.finalization_root.root_controlled)chain.all;
                    try
                    {
                        system.soft_links_pkg.abort_defer.Invoke();
                        ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(si_, joined);
                    }
                    catch (Exception assignError)
                    {
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        system.soft_links_pkg.update_exception.Invoke(assignError);
                        mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                        ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                        object occurrence = saved.all;
                        system.standard_library_pkg.abort_undefer_direct();
                        reraise_occurrence_no_defer(occurrence);
                    }
                    system.standard_library_pkg.abort_undefer_direct();
                }
                catch (Exception blockError)
                {
                    system.soft_links_pkg.update_exception.Invoke(blockError);
                    mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
                    ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
                    object occurrence = saved.all;
                    alteredbass_analyse_analyse_B657b__clean(frame);
                    reraise_occurrence_no_defer(occurrence);
                }
                alteredbass_analyse_analyse_B657b__clean(frame);
                // The finished description is printed. For code 2 it consists of "    > ", then
                // "diminished triad", then " (altered bass)".
                byte[] descriptionLine = ada.strings.unbounded.unbounded_string.__na1e13f2f1571071a76901653(si_);
                io_pkg.put_line(descriptionLine, 1, descriptionLine.Length, 1);
            }
            // The outer cleanup runs once on the normal path, whether or not anything was printed,
            // so si_ on the outer chain is also handed over when code 6 skipped all output.
            alteredbass_analyse_analyse__clean(frame);
        }
        catch (Exception error)
        {
            // The outer catch is reached from a failed initialisation or from any block catch
            // re-raising. It runs the outer cleanup for the chain holding si_ and re-raises the
            // saved occurrence, so the caller sees the original exception.
            system.soft_links_pkg.update_exception.Invoke(error);
            mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
            object occurrence = saved.all;
            alteredbass_analyse_analyse__clean(frame);
            reraise_occurrence_no_defer(occurrence);
        }
    }
}
