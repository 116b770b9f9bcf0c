/*
 * Rewrites a piece of text in place by running one of two fixed, ordered lists of substring
 * replacements, with every search and replacement string drawn from StringTable by numeric key.
 * Gates choose the list: if either of two strings occurs, ignoring case, the first list runs only
 * when a further marker is present; otherwise the second list runs only when its own marker is
 * present. At most one list runs per call, and each step works on the output of the step before
 * it, so the order of the steps decides the result. Any exception ends the run silently and leaves
 * the text as far as it got.
 */
using System;
using System.Windows.Forms;

namespace PSTConverterWizard 
{
	public partial class MainWindow : Form
	{
        /// <summary>
        /// Takes the text by reference and reassigns it after every step, so the caller sees the
        /// rewritten string and nothing is returned. A null text makes the first IndexOf throw; the
        /// catch swallows that, and text stays null. Each Replace call is ordinal and
        /// case-sensitive, and it replaces every non-overlapping match, scanning left to right.
        /// </summary>
        private void ApplyTextReplacements(ref string text)
        {
            // The empty catch turns any failure into a silent stop. Because text is reassigned
            // after each step, an exception from a lookup or a Replace call halfway through leaves
            // the caller with only the earlier steps applied and no sign that the rest were
            // skipped.
            try
            {
                // Outer gate: an OrdinalIgnoreCase search for entry 38317 or entry 38338. Finding
                // either one commits the call to the first branch even when the inner marker is
                // missing, so the second list can never run on such text. For example, text
                // holding entry 38338 in other letter case but lacking entry 38349 comes back
                // unchanged.
                if ((text.IndexOf(StringTable.Get(38317), 0, StringComparison.OrdinalIgnoreCase) >= 0) || (text.IndexOf(StringTable.Get(38338), 0, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    // Inner gate for the first list. This IndexOf overload takes no comparison
                    // argument, so it uses the current culture and is case-sensitive, unlike the
                    // outer check. The marker must therefore match exactly in case.
                    if (text.IndexOf(StringTable.Get(38349), 0) >= 0)
                    {
                        // The steps run strictly in sequence on the changing string, so a later
                        // search can match text that an earlier step wrote. If one step turns A
                        // into B and a later step turns B into C, an A in the input ends as C.
                        // Moving the later step above the earlier one would leave it as B. Any
                        // reordered or inserted step has to be checked against every step that
                        // follows it.
                        text = text.Replace(StringTable.Get(38352), "");
                        text = text.Replace(StringTable.Get(38365), StringTable.Get(38378));
                        text = text.Replace(StringTable.Get(38381), StringTable.Get(38394));
                        text = text.Replace(StringTable.Get(38397), StringTable.Get(38410));
                        text = text.Replace(StringTable.Get(38413), StringTable.Get(38426));
                        text = text.Replace(StringTable.Get(38429), StringTable.Get(38442));
                        text = text.Replace(StringTable.Get(38445), StringTable.Get(38458));
                        text = text.Replace(StringTable.Get(38461), StringTable.Get(38474));
                        text = text.Replace(StringTable.Get(38477), StringTable.Get(38490));
                        text = text.Replace(StringTable.Get(38493), StringTable.Get(38506));
                        text = text.Replace(StringTable.Get(38509), StringTable.Get(38522));
                        text = text.Replace(StringTable.Get(38525), StringTable.Get(38538));
                        text = text.Replace(StringTable.Get(38541), StringTable.Get(38554));
                        // Removing a fragment joins the text on each side of it. That can form a
                        // match for a later search that did not exist in the input, and the steps
                        // after this one see the joined text.
                        text = text.Replace(StringTable.Get(38557), "");
                        text = text.Replace(StringTable.Get(38570), StringTable.Get(38583));
                        text = text.Replace(StringTable.Get(38586), StringTable.Get(38599));
                        text = text.Replace(StringTable.Get(38602), StringTable.Get(38615));
                        text = text.Replace(StringTable.Get(38618), StringTable.Get(38631));
                        text = text.Replace(StringTable.Get(38634), StringTable.Get(38647));
                        text = text.Replace(StringTable.Get(38650), StringTable.Get(38663));
                        text = text.Replace(StringTable.Get(38666), StringTable.Get(38679));
                        text = text.Replace(StringTable.Get(38682), StringTable.Get(38695));
                        text = text.Replace(StringTable.Get(38698), StringTable.Get(38711));
                        text = text.Replace(StringTable.Get(38714), StringTable.Get(38727));
                        text = text.Replace(StringTable.Get(38730), StringTable.Get(38743));
                        text = text.Replace(StringTable.Get(38746), StringTable.Get(38759));
                        text = text.Replace(StringTable.Get(38762), StringTable.Get(38775));
                        text = text.Replace(StringTable.Get(38778), StringTable.Get(38791));
                        text = text.Replace(StringTable.Get(38794), StringTable.Get(38807));
                        text = text.Replace(StringTable.Get(38810), StringTable.Get(38823));
                        text = text.Replace(StringTable.Get(38826), StringTable.Get(38839));
                        text = text.Replace(StringTable.Get(38842), StringTable.Get(38855));
                        text = text.Replace(StringTable.Get(38858), StringTable.Get(38871));
                        text = text.Replace(StringTable.Get(38874), StringTable.Get(38887));
                        text = text.Replace(StringTable.Get(38890), StringTable.Get(38903));
                        text = text.Replace(StringTable.Get(38906), StringTable.Get(38919));
                        text = text.Replace(StringTable.Get(38922), StringTable.Get(38935));
                        text = text.Replace(StringTable.Get(38938), StringTable.Get(38951));
                        text = text.Replace(StringTable.Get(38954), StringTable.Get(38967));
                        text = text.Replace(StringTable.Get(38970), StringTable.Get(38983));
                        text = text.Replace(StringTable.Get(38986), StringTable.Get(38999));
                        // The value written here, entry 39015, is also what the second list writes
                        // for entry 40165. Different inputs can therefore reach the same output
                        // through either branch.
                        text = text.Replace(StringTable.Get(39002), StringTable.Get(39015));
                        text = text.Replace(StringTable.Get(39018), StringTable.Get(39031));
                        text = text.Replace(StringTable.Get(39034), StringTable.Get(39047));
                        text = text.Replace(StringTable.Get(39050), StringTable.Get(39063));
                        text = text.Replace(StringTable.Get(39066), StringTable.Get(39079));
                        text = text.Replace(StringTable.Get(39082), StringTable.Get(39095));
                        text = text.Replace(StringTable.Get(39098), StringTable.Get(39111));
                        text = text.Replace(StringTable.Get(39114), StringTable.Get(39127));
                        text = text.Replace(StringTable.Get(39130), StringTable.Get(39143));
                        text = text.Replace(StringTable.Get(39146), StringTable.Get(39159));
                        text = text.Replace(StringTable.Get(39162), StringTable.Get(39175));
                        text = text.Replace(StringTable.Get(39178), StringTable.Get(39191));
                        text = text.Replace(StringTable.Get(39194), StringTable.Get(39207));
                        text = text.Replace(StringTable.Get(39210), StringTable.Get(39223));
                        text = text.Replace(StringTable.Get(39226), "");
                        text = text.Replace(StringTable.Get(39239), StringTable.Get(39252));
                        text = text.Replace(StringTable.Get(39255), StringTable.Get(39268));
                        text = text.Replace(StringTable.Get(39271), StringTable.Get(39284));
                        text = text.Replace(StringTable.Get(39287), StringTable.Get(39300));
                        text = text.Replace(StringTable.Get(39303), StringTable.Get(39316));
                        text = text.Replace(StringTable.Get(39319), StringTable.Get(39332));
                        text = text.Replace(StringTable.Get(39335), StringTable.Get(39348));
                        text = text.Replace(StringTable.Get(39351), StringTable.Get(39364));
                        text = text.Replace(StringTable.Get(39367), StringTable.Get(39380));
                        text = text.Replace(StringTable.Get(39383), StringTable.Get(39396));
                        text = text.Replace(StringTable.Get(39399), StringTable.Get(39412));
                        text = text.Replace(StringTable.Get(39415), StringTable.Get(39428));
                        text = text.Replace(StringTable.Get(39431), StringTable.Get(39444));
                        text = text.Replace(StringTable.Get(39447), StringTable.Get(39460));
                        text = text.Replace(StringTable.Get(39463), StringTable.Get(39476));
                        text = text.Replace(StringTable.Get(39479), StringTable.Get(39492));
                        text = text.Replace(StringTable.Get(39495), StringTable.Get(39508));
                        text = text.Replace(StringTable.Get(39511), StringTable.Get(39524));
                        text = text.Replace(StringTable.Get(39527), StringTable.Get(39540));
                        text = text.Replace(StringTable.Get(39543), StringTable.Get(39556));
                        text = text.Replace(StringTable.Get(39559), StringTable.Get(39572));
                        text = text.Replace(StringTable.Get(39575), StringTable.Get(39588));
                        text = text.Replace(StringTable.Get(39591), StringTable.Get(39604));
                        text = text.Replace(StringTable.Get(39607), StringTable.Get(39620));
                        text = text.Replace(StringTable.Get(39623), StringTable.Get(39636));
                        text = text.Replace(StringTable.Get(39639), StringTable.Get(39652));
                        text = text.Replace(StringTable.Get(39655), StringTable.Get(39668));
                        text = text.Replace(StringTable.Get(39671), StringTable.Get(39684));
                        text = text.Replace(StringTable.Get(39687), StringTable.Get(39700));
                        text = text.Replace(StringTable.Get(39703), StringTable.Get(39716));
                        text = text.Replace(StringTable.Get(39719), StringTable.Get(39732));
                        text = text.Replace(StringTable.Get(39735), StringTable.Get(39748));
                        text = text.Replace(StringTable.Get(39751), StringTable.Get(39764));
                        text = text.Replace(StringTable.Get(39767), StringTable.Get(39780));
                        text = text.Replace(StringTable.Get(39783), StringTable.Get(39796));
                        text = text.Replace(StringTable.Get(39799), StringTable.Get(39812));
                        text = text.Replace(StringTable.Get(39815), StringTable.Get(39828));
                        text = text.Replace(StringTable.Get(39831), StringTable.Get(39844));
                        text = text.Replace(StringTable.Get(39847), StringTable.Get(39860));
                        text = text.Replace(StringTable.Get(39863), StringTable.Get(39876));
                        // This is the last mapping before the closing removals. Those removals run
                        // after every mapping above, so they also act on anything these mappings
                        // produced.
                        text = text.Replace(StringTable.Get(39879), StringTable.Get(39898));
                        // Strips entries 39901 and 39920 wherever they occur, including any copies
                        // that the mappings above wrote.
                        text = text.Replace(StringTable.Get(39901), "");
                        text = text.Replace(StringTable.Get(39920), "");
                        // Converts entry 7428 to entry 1 after the bulk of the list, so any 7428
                        // that earlier steps produced is converted as well. If this step moved
                        // higher, occurrences formed after it would stay in place.
                        text = text.Replace(StringTable.Get(7428), StringTable.Get(1));
                        // The gate marker is removed last, so every earlier step still sees it in
                        // the text and the output carries none. A second call that takes this
                        // branch again fails the inner gate and leaves the result as it is.
                        text = text.Replace(StringTable.Get(38349), "");
                    }
                }
                else
                {
                    // The second list runs when this marker appears anywhere in the text.
                    if (text.IndexOf(StringTable.Get(29419), 0) >= 0)
                    {
                        // Most targets in this list reuse the replacement values of the first
                        // list. For example, this step and the one for 40253 both emit entry 39920,
                        // which the first list removes. Texts that enter through either gate
                        // therefore end up with a shared output vocabulary. Changing one of those
                        // shared values affects both branches.
                        text = text.Replace(StringTable.Get(39923), StringTable.Get(39920));
                        // Reached only when the outer gate found neither entry 38317 nor entry
                        // 38338 and marker 29419 is present. As with the first list's inner gate,
                        // the marker search is case-sensitive and culture-based. Each step here
                        // also sees the output of the steps before it.
                        text = text.Replace(StringTable.Get(39934), StringTable.Get(39143));
                        text = text.Replace(StringTable.Get(39945), StringTable.Get(39159));
                        text = text.Replace(StringTable.Get(39956), StringTable.Get(39175));
                        text = text.Replace(StringTable.Get(39967), StringTable.Get(39191));
                        text = text.Replace(StringTable.Get(39978), StringTable.Get(39207));
                        text = text.Replace(StringTable.Get(39989), StringTable.Get(39223));
                        text = text.Replace(StringTable.Get(40000), StringTable.Get(39252));
                        text = text.Replace(StringTable.Get(40011), StringTable.Get(39268));
                        text = text.Replace(StringTable.Get(40022), StringTable.Get(39284));
                        text = text.Replace(StringTable.Get(40033), StringTable.Get(39300));
                        text = text.Replace(StringTable.Get(40044), StringTable.Get(39316));
                        // Removes entry 40055 outright. It is the first of several searches in
                        // this list that are deleted rather than mapped to a value.
                        text = text.Replace(StringTable.Get(40055), "");
                        text = text.Replace(StringTable.Get(40066), StringTable.Get(39380));
                        text = text.Replace(StringTable.Get(40077), StringTable.Get(39396));
                        text = text.Replace(StringTable.Get(40088), StringTable.Get(39412));
                        text = text.Replace(StringTable.Get(40099), StringTable.Get(39428));
                        text = text.Replace(StringTable.Get(40110), StringTable.Get(39444));
                        text = text.Replace(StringTable.Get(40121), StringTable.Get(39460));
                        // Another outright removal between mappings. The steps after it see the
                        // text on either side joined together.
                        text = text.Replace(StringTable.Get(40132), "");
                        text = text.Replace(StringTable.Get(40143), StringTable.Get(39492));
                        text = text.Replace(StringTable.Get(40154), StringTable.Get(39508));
                        text = text.Replace(StringTable.Get(40165), StringTable.Get(39015));
                        text = text.Replace(StringTable.Get(40176), StringTable.Get(39524));
                        text = text.Replace(StringTable.Get(40187), StringTable.Get(39540));
                        text = text.Replace(StringTable.Get(40198), StringTable.Get(39556));
                        text = text.Replace(StringTable.Get(40209), StringTable.Get(39572));
                        text = text.Replace(StringTable.Get(40220), StringTable.Get(39588));
                        text = text.Replace(StringTable.Get(40231), StringTable.Get(39604));
                        text = text.Replace(StringTable.Get(40242), StringTable.Get(39620));
                        text = text.Replace(StringTable.Get(40253), StringTable.Get(39920));
                        text = text.Replace(StringTable.Get(40264), StringTable.Get(39652));
                        text = text.Replace(StringTable.Get(40275), StringTable.Get(39668));
                        text = text.Replace(StringTable.Get(40286), StringTable.Get(39684));
                        text = text.Replace(StringTable.Get(40297), StringTable.Get(39700));
                        text = text.Replace(StringTable.Get(40308), StringTable.Get(39716));
                        text = text.Replace(StringTable.Get(40319), StringTable.Get(39732));
                        text = text.Replace(StringTable.Get(40330), "");
                        text = text.Replace(StringTable.Get(40341), StringTable.Get(39764));
                        text = text.Replace(StringTable.Get(40352), StringTable.Get(39780));
                        text = text.Replace(StringTable.Get(40363), StringTable.Get(39796));
                        text = text.Replace(StringTable.Get(40374), StringTable.Get(39812));
                        text = text.Replace(StringTable.Get(40385), StringTable.Get(39828));
                        text = text.Replace(StringTable.Get(40396), StringTable.Get(39876));
                        // Starts a run of removals, broken by a few mappings, that deletes most
                        // entries keyed from 40407 to 40660. Because the run comes after the
                        // mappings above, any copies those mappings formed are deleted too.
                        text = text.Replace(StringTable.Get(40407), "");
                        text = text.Replace(StringTable.Get(40418), "");
                        text = text.Replace(StringTable.Get(40429), "");
                        text = text.Replace(StringTable.Get(40440), "");
                        text = text.Replace(StringTable.Get(40451), "");
                        text = text.Replace(StringTable.Get(40462), "");
                        text = text.Replace(StringTable.Get(40473), "");
                        text = text.Replace(StringTable.Get(40484), StringTable.Get(38522));
                        text = text.Replace(StringTable.Get(40495), "");
                        text = text.Replace(StringTable.Get(40506), "");
                        // One of the few mappings inside the removal run. It writes entry 23914,
                        // which neither list uses anywhere else.
                        text = text.Replace(StringTable.Get(40517), StringTable.Get(23914));
                        text = text.Replace(StringTable.Get(40528), "");
                        text = text.Replace(StringTable.Get(40539), "");
                        text = text.Replace(StringTable.Get(40550), "");
                        text = text.Replace(StringTable.Get(40561), "");
                        text = text.Replace(StringTable.Get(40572), "");
                        text = text.Replace(StringTable.Get(40583), "");
                        text = text.Replace(StringTable.Get(40594), "");
                        text = text.Replace(StringTable.Get(40605), "");
                        text = text.Replace(StringTable.Get(40616), "");
                        // Maps entry 40627 to entry 38775, a value the first list also writes for
                        // entry 38762.
                        text = text.Replace(StringTable.Get(40627), StringTable.Get(38775));
                        text = text.Replace(StringTable.Get(40638), "");
                        text = text.Replace(StringTable.Get(40649), "");
                        text = text.Replace(StringTable.Get(40660), "");
                        // From here on, most steps write entries that only this list produces,
                        // such as 40682, rather than outputs of the first list.
                        text = text.Replace(StringTable.Get(40671), StringTable.Get(40682));
                        text = text.Replace(StringTable.Get(40685), StringTable.Get(6994));
                        text = text.Replace(StringTable.Get(40696), StringTable.Get(40707));
                        text = text.Replace(StringTable.Get(40710), StringTable.Get(40721));
                        // This emits entry 7428, which the first list replaces with entry 1. That
                        // step never acts on it here, because the branches are exclusive within
                        // one call.
                        text = text.Replace(StringTable.Get(40724), StringTable.Get(7428));
                        // No later step searches for entries 40746 and 40762, written here and in
                        // the next step, so they reach the caller as written.
                        text = text.Replace(StringTable.Get(40735), StringTable.Get(40746));
                        text = text.Replace(StringTable.Get(40751), StringTable.Get(40762));
                        text = text.Replace(StringTable.Get(40765), StringTable.Get(29207));
                        text = text.Replace(StringTable.Get(40776), StringTable.Get(40787));
                        text = text.Replace(StringTable.Get(40790), StringTable.Get(40801));
                        text = text.Replace(StringTable.Get(40804), StringTable.Get(40815));
                        // This step can write the very marker that opened this branch. The step
                        // for 40862 can write the first list's inner-gate string. A later call on
                        // the same text could then take a different path. Within this call the
                        // branch has already been chosen, so neither output changes the current run.
                        text = text.Replace(StringTable.Get(40818), StringTable.Get(29419));
                        // This step and the steps for 40840, 40851 and 40873 write entries 31775,
                        // 29213, 29519 and 29366. No step of either list searches for those keys,
                        // so they pass through to the output.
                        text = text.Replace(StringTable.Get(40829), StringTable.Get(31775));
                        text = text.Replace(StringTable.Get(40840), StringTable.Get(29213));
                        text = text.Replace(StringTable.Get(40851), StringTable.Get(29519));
                        text = text.Replace(StringTable.Get(40862), StringTable.Get(38349));
                        text = text.Replace(StringTable.Get(40873), StringTable.Get(29366));
                        text = text.Replace(StringTable.Get(40884), StringTable.Get(40895));
                        text = text.Replace(StringTable.Get(40898), StringTable.Get(40909));
                        text = text.Replace(StringTable.Get(40912), StringTable.Get(40923));
                        // Removes entry 40926 before the 40937 mapping runs. Text joined by this
                        // removal can still be matched by that mapping and by its repeat at the
                        // end.
                        text = text.Replace(StringTable.Get(40926), "");
                        text = text.Replace(StringTable.Get(40937), StringTable.Get(40948));
                        text = text.Replace(StringTable.Get(40951), StringTable.Get(40962));
                        // Writes entry 38887, which the first list also writes for entry 38874, so
                        // either branch can leave it in the output.
                        text = text.Replace(StringTable.Get(40965), StringTable.Get(38887));
                        text = text.Replace(StringTable.Get(40976), StringTable.Get(40987));
                        text = text.Replace(StringTable.Get(40990), StringTable.Get(41001));
                        text = text.Replace(StringTable.Get(41004), StringTable.Get(41015));
                        text = text.Replace(StringTable.Get(41018), StringTable.Get(41029));
                        text = text.Replace(StringTable.Get(41032), StringTable.Get(41043));
                        // Writes entry 39079, the value the first list writes for entry 39066.
                        text = text.Replace(StringTable.Get(41046), StringTable.Get(39079));
                        // This repeats the earlier 40220 step. It catches occurrences that the
                        // steps in between have newly formed. Occurrences present before that step
                        // are already gone by this point.
                        text = text.Replace(StringTable.Get(40220), StringTable.Get(39588));
                        // Begins a block of mappings from entries 41057 to 41208. None of the
                        // entries these steps write is a search key of any later step.
                        text = text.Replace(StringTable.Get(41057), StringTable.Get(41068));
                        text = text.Replace(StringTable.Get(41071), StringTable.Get(41082));
                        text = text.Replace(StringTable.Get(41085), StringTable.Get(41096));
                        text = text.Replace(StringTable.Get(41099), StringTable.Get(41110));
                        text = text.Replace(StringTable.Get(41113), StringTable.Get(41124));
                        text = text.Replace(StringTable.Get(41127), StringTable.Get(41138));
                        text = text.Replace(StringTable.Get(41141), StringTable.Get(41152));
                        text = text.Replace(StringTable.Get(41155), StringTable.Get(41166));
                        text = text.Replace(StringTable.Get(41169), StringTable.Get(41180));
                        text = text.Replace(StringTable.Get(41183), StringTable.Get(41194));
                        // Writes entry 39332, which the first list writes for entry 39319.
                        text = text.Replace(StringTable.Get(41197), StringTable.Get(39332));
                        // Last new mapping before the closing repeat. Its output, entry 41219, is
                        // still exposed to that repeat's search.
                        text = text.Replace(StringTable.Get(41208), StringTable.Get(41219));
                        // This repeats the earlier 40937 step as a final pass. It picks up any
                        // match that was created by the replacements after that first pass.
                        text = text.Replace(StringTable.Get(40937), StringTable.Get(40948));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
