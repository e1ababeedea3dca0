using System;
using mgnat.adalib;
using mgnat.pilib;

public sealed partial class analyse_chords_pkg {

/****************************************************************************************/
public static void analyse_without_note_to_be_checked ( int[] intervals, int note,
  /* in */ /* out */ Int result,
  __AR_analyse_chords.analyse_class __AR_SL)
{
  // One slot per interval value shifted by one, so slot 0 stands for the -1 end marker and slot k
  // for interval k-1.
  bool[] present = { 
    false, false, false, false, false, false, false, false, false, false, false, false, 
    false
  };
  /* Entiers ( 0-11 ) des notes possibles sans la note verifiée */
  bool sixt = false;
  /* Indique s'il y a une sixte augmentée dans les notes sauf dans le cas : accord M01M001 avec sixte augmentée sur sensible pour accord de r‚solution en majeur */
  bool tieriz = false;
  /* Indique s'il y a une tierce M ou m ou augmentée */
  bool quintz = false;
  /* Indique s'il y a une Quinte J ou diminuée */
  bool septz = false;
  /* Indique s'il y a une septieme M ou m (mais sans m01)     */
  int nindex = 0;
  /* Indice de l'accord dans le tableau profiles */

  result.all = 0;
  // A sixth filled entry means the list is already full; result stays 0 and nothing is deduced.
  if (intervals[5] != -1) return;
  /* Trop de notes sont jouées ( il y en a d‚ja 7) */
  for (int i = 1; i <= 6;i++) {
    // Only -1 to 11 may be indexed, which keeps the shifted index within 0 to 12.
    if (intervals[i - 1] < -1 || intervals[i - 1] > 11) throw new constraint_error("analyse_chords.adb:375");
    present[intervals[i - 1] + 1] = true;
  }
  /* L'accord est ou est une branche de l'arbre des accords analys‚s */
  /* En cas de d‚sordre des notes On calcule les temins de sature    */
  if (present[note + 1]) return;
  if (present[11] || present[12]) sixt = true;
  /* M13 ou IIm (sixt a faux pour la branche M01M001 avec sixte sur sensible) */
  /* tierces 'M' ,'m' ou augment‚e  */
  if (present[3] || present[2] || present[4]) tieriz = true;
  /* quintes 'J' ou diminuées  */
  if (present[6] || present[7]) quintz = true;
  /* Septieme ajout‚e en cas de d‚sorde */
  if (present[10] || present[9]) septz = true;
  /* Bar est possible en M ou en O0 mais il faut ajouter la septieme */
  if (note < -1 || note > 11) throw new constraint_error("analyse_chords.adb:403");
  // Each accepted case marks the note itself (slot note+1), and only when the flag it depends on
  // is set; any other note leaves result at 0.
  switch (note) {
    case 10:
    /* C'est un bar */
    if (tieriz) present[11] = true;  /* septieme ajout‚e */
    else return;
    break;
    case 7:
    /* quinte juste */
    if (sixt) present[8] = true;  /* quinte ajout‚e */
    else return;
    break;
    case 5:
    /* est un bar => Ajouter la quinte JMajeur01 ou O0 01 */
    if (septz) present[6] = true;  /* quinte ajout‚e */
    else return;
    break;
    case 4:
    /* tierce majeure  */
    if (sixt) present[5] = true;  /* tierce ajout‚e */
    else return;
    break;
    case 2:
    /* tierce mineure  */
    if (quintz) present[3] = true;  /* tierce 'm' ajout‚e */
    else return;
    break;
    default:
    /* Les autres ont des tierces ou quinte incompatibles (intervale M4,P5) */
    return;
  }
  // intervals is rewritten in place, so the caller sees the new list.
  nindex = 1;
  for (int i = 1;i <= 6;i++) {  /* initialisation */
    intervals[i - 1] = -1;
  }
  // Rebuilds the list in ascending order from interval 1 to 11, leaving -1 after the last entry.
  for (int i = 1;i <= 11;i++) {
    if (present[i + 1]) {
      intervals[nindex - 1] = i;
      int next_index = nindex + 1;
      // More than six entries would pass the end of the six-slot array.
      if (nindex + 1 < 1 || next_index > 7) throw new constraint_error();
      nindex = next_index;
    }
  }
    // Result is 1 only when the missing note was added.
    result.all = 1;
  return;  }
/****************************************************************/
public static bool analyse_check_profile ( int special_note,
  byte[] special_attribute, int special_attribute__first, int special_attribute__last,
  __AR_analyse_chords.analyse_class __AR_SL)
    {  bool special_attibute_printed = false;
bool to_search = true;
int[] intervals = new int[__AR_SL.intervals.Length];
// Works on a copy so the deduction never alters __AR_SL.intervals.
Array.Copy(__AR_SL.intervals, 0, intervals, 0, intervals.Length);
  // Zero means no note is deduced and the intervals are checked as they are.
  if (special_note != 0) {
    int note = special_note;
    if (note < -1 || note > 11) throw new constraint_error();
    Int note_added;
    note_added = new Int();
    analyse_without_note_to_be_checked(intervals, note, note_added, __AR_SL);
    to_search = note_added.all != 0;
  }
  /* Car autrement accord complet ou parasite */
  if (to_search) { {
      int[] Source = intervals;
      int[] Target = __AR_SL.chord_rec.profile;
      // Copies Target.Length values, so the source must hold at least that many.
      Array.Copy(Source, 0, Target, 0, Target.Length);
    }
    /* Copie des intervalles calcul‚s (fin par -1) dans chord_rec.profile */
    Int found_index = new Int();
    Int found = new Int();
    // Searches profile entries 1 to 60.
    profile_search__2(__AR_SL.chord_rec, analyse_chords_pkg.profiles, 1, 31 + 29, found_index, found, 0, int.MaxValue);
    __AR_SL.idx = found_index.all;
    special_attibute_printed = found.all != 0;
    if (special_attibute_printed) analyse_print_chord_name(special_attribute, special_attribute__first, special_attribute__last, __AR_SL);
	return special_attibute_printed;
  }
    else return false;
}
/****************************************************************/
/*  "ALTERED BASS" */
/* Accord qui modifient les notes le long du manche de la guitare */
public static void alteredbass_analyse ( bool[] set )
     {  
__AR_analyse_chords.alteredbass_analyse_class __AR_SL = new __AR_analyse_chords.alteredbass_analyse_class();
int[] alteredbass_t;
alteredbass_t = new int[4];
int alteredbass_nc = 0;
  alteredbass_nc = 1;
  // Fills at most four notes, scanning 0 to 16; a fifth present note raises constraint_error, and
  // with fewer than four the remaining slots stay 0.
  for (int i = 0; i <= 16; i++) {
    if (notes_pkg.exist(i, set, 0)) {
      alteredbass_t[alteredbass_nc - 1] = i;
      int next_index = alteredbass_nc + 1;
      if (alteredbass_nc + 1 < 1 || next_index > 4 + 1) throw new constraint_error();
      alteredbass_nc = next_index;
    }
  }
  // The four distinct indices give all 24 orderings of the notes.
  for (int i = 1;i <= 4;i++) {
    for (int j = 1;j <= 4;j++) {
      if (j != i) {
        for (int k = 1;k <= 4;k++) {
          if (k != i && k != j) {
            for (int l = 1;l <= 4;l++) {
              if (l != i && l != j && l != k) alteredbass_analyse_analyse(alteredbass_t[i - 1], alteredbass_t[j - 1], alteredbass_t[k - 1], alteredbass_t[l - 1], __AR_SL);
            }
          }
        }
      }
    }
  }}
}
