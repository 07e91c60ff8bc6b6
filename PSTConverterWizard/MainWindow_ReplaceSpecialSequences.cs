/*
 * Rewrites a string in place by running one of two fixed chains of substring replacements, chosen
 * by which marker sequences the text contains. A case-insensitive search for two markers picks the
 * branch. Each branch then checks one more marker with a case-sensitive, culture-sensitive search,
 * and does nothing when that marker is missing. Every step feeds its output to the next, so order
 * matters and a step can act on text an earlier step produced. The search and replacement strings
 * all come from A.StringDecoder.Decode calls with numeric arguments. Any exception is swallowed,
 * and the caller keeps whatever the completed steps wrote.
 */
using System;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Takes text by reference and writes each intermediate result straight back to the
        /// caller's variable, so there is no return value and nothing to commit at the end. If text
        /// is null, the first IndexOf throws, the catch swallows it, and the caller keeps null.
        /// </summary>
        private void ReplaceSpecialSequences(ref string text)
        {
            // The empty catch covers the whole method, including every Decode call and every
            // Replace. Each assignment has already reached the caller through the ref parameter,
            // so a throw partway through leaves a partly converted string. For example, if the
            // third Replace of a branch threw, the results of the first two would remain.
            try
            {
                // notFound is true only when both searches return -1. Example: if the first marker
                // sits at index 5, then 5 < 0 is false, the && short-circuits without running the
                // second search, notFound is false, and the first branch runs. OrdinalIgnoreCase
                // compares characters with case folded but without culture rules, unlike the later
                // marker searches.
                bool notFound = text.IndexOf(A.StringDecoder.Decode(41181), 0, StringComparison.OrdinalIgnoreCase) < 0 && text.IndexOf(A.StringDecoder.Decode(41202), 0, StringComparison.OrdinalIgnoreCase) < 0;
                // The two branches exclude each other. If either outer marker is present, the else
                // branch is not tried, even when the inner check below then fails and nothing is
                // replaced.
                if (!notFound)
                {
                    // IndexOf(string, int) without a StringComparison uses the current culture and
                    // is case-sensitive. It can therefore miss a marker that differs only in case,
                    // which the outer OrdinalIgnoreCase search would have accepted. With start
                    // index 0 it searches the whole string.
                    notFound = text.IndexOf(A.StringDecoder.Decode(41213), 0) < 0;
                    // Rewriting happens in this branch only when this inner marker is present;
                    // otherwise text leaves the method unchanged.
                    if (!notFound)
                    {
                        // Each Replace returns a new string with every non-overlapping, ordinal,
                        // case-sensitive match replaced, scanning left to right, and the result is
                        // not rescanned within the same step. For example, replacing "aa" by "b"
                        // in "aaa" gives "ba". An empty replacement deletes the matches.
                        text = text.Replace(A.StringDecoder.Decode(41216), "");
                        // Steps run strictly in sequence. A later search also matches text
                        // produced by an earlier replacement, and text consumed by an earlier step
                        // is no longer there to match. Moving a step can change the output
                        // wherever one step's search or replacement overlaps another's.
                        text = text.Replace(A.StringDecoder.Decode(41229), A.StringDecoder.Decode(41242));
                        // Both arguments of every step are fetched by separate Decode calls each
                        // time the method runs, two calls per step, since nothing here caches
                        // them.
                        text = text.Replace(A.StringDecoder.Decode(41245), A.StringDecoder.Decode(41258));
                        text = text.Replace(A.StringDecoder.Decode(41261), A.StringDecoder.Decode(41274));
                        text = text.Replace(A.StringDecoder.Decode(41277), A.StringDecoder.Decode(41290));
                        text = text.Replace(A.StringDecoder.Decode(41293), A.StringDecoder.Decode(41306));
                        text = text.Replace(A.StringDecoder.Decode(41309), A.StringDecoder.Decode(41322));
                        text = text.Replace(A.StringDecoder.Decode(41325), A.StringDecoder.Decode(41338));
                        text = text.Replace(A.StringDecoder.Decode(41341), A.StringDecoder.Decode(41354));
                        text = text.Replace(A.StringDecoder.Decode(41357), A.StringDecoder.Decode(41370));
                        text = text.Replace(A.StringDecoder.Decode(41373), A.StringDecoder.Decode(41386));
                        text = text.Replace(A.StringDecoder.Decode(41389), A.StringDecoder.Decode(41402));
                        text = text.Replace(A.StringDecoder.Decode(41405), A.StringDecoder.Decode(41418));
                        // Deletions sit at fixed points in the run. The text on either side of a
                        // deleted sequence becomes contiguous, and that joined text can form a new
                        // match for a later step.
                        text = text.Replace(A.StringDecoder.Decode(41421), "");
                        text = text.Replace(A.StringDecoder.Decode(41434), A.StringDecoder.Decode(41447));
                        text = text.Replace(A.StringDecoder.Decode(41450), A.StringDecoder.Decode(41463));
                        text = text.Replace(A.StringDecoder.Decode(41466), A.StringDecoder.Decode(41479));
                        text = text.Replace(A.StringDecoder.Decode(41482), A.StringDecoder.Decode(41495));
                        text = text.Replace(A.StringDecoder.Decode(41498), A.StringDecoder.Decode(41511));
                        text = text.Replace(A.StringDecoder.Decode(41514), A.StringDecoder.Decode(41527));
                        text = text.Replace(A.StringDecoder.Decode(41530), A.StringDecoder.Decode(41543));
                        text = text.Replace(A.StringDecoder.Decode(41546), A.StringDecoder.Decode(41559));
                        text = text.Replace(A.StringDecoder.Decode(41562), A.StringDecoder.Decode(41575));
                        text = text.Replace(A.StringDecoder.Decode(41578), A.StringDecoder.Decode(41591));
                        text = text.Replace(A.StringDecoder.Decode(41594), A.StringDecoder.Decode(41607));
                        text = text.Replace(A.StringDecoder.Decode(41610), A.StringDecoder.Decode(41623));
                        text = text.Replace(A.StringDecoder.Decode(41626), A.StringDecoder.Decode(41639));
                        text = text.Replace(A.StringDecoder.Decode(41642), A.StringDecoder.Decode(41655));
                        text = text.Replace(A.StringDecoder.Decode(41658), A.StringDecoder.Decode(41671));
                        text = text.Replace(A.StringDecoder.Decode(41674), A.StringDecoder.Decode(41687));
                        text = text.Replace(A.StringDecoder.Decode(41690), A.StringDecoder.Decode(41703));
                        text = text.Replace(A.StringDecoder.Decode(41706), A.StringDecoder.Decode(41719));
                        text = text.Replace(A.StringDecoder.Decode(41722), A.StringDecoder.Decode(41735));
                        text = text.Replace(A.StringDecoder.Decode(41738), A.StringDecoder.Decode(41751));
                        text = text.Replace(A.StringDecoder.Decode(41754), A.StringDecoder.Decode(41767));
                        text = text.Replace(A.StringDecoder.Decode(41770), A.StringDecoder.Decode(41783));
                        text = text.Replace(A.StringDecoder.Decode(41786), A.StringDecoder.Decode(41799));
                        text = text.Replace(A.StringDecoder.Decode(41802), A.StringDecoder.Decode(41815));
                        text = text.Replace(A.StringDecoder.Decode(41818), A.StringDecoder.Decode(41831));
                        text = text.Replace(A.StringDecoder.Decode(41834), A.StringDecoder.Decode(41847));
                        text = text.Replace(A.StringDecoder.Decode(41850), A.StringDecoder.Decode(41863));
                        text = text.Replace(A.StringDecoder.Decode(41866), A.StringDecoder.Decode(41879));
                        text = text.Replace(A.StringDecoder.Decode(41882), A.StringDecoder.Decode(41895));
                        text = text.Replace(A.StringDecoder.Decode(41898), A.StringDecoder.Decode(41911));
                        text = text.Replace(A.StringDecoder.Decode(41914), A.StringDecoder.Decode(41927));
                        text = text.Replace(A.StringDecoder.Decode(41930), A.StringDecoder.Decode(41943));
                        text = text.Replace(A.StringDecoder.Decode(41946), A.StringDecoder.Decode(41959));
                        text = text.Replace(A.StringDecoder.Decode(41962), A.StringDecoder.Decode(41975));
                        text = text.Replace(A.StringDecoder.Decode(41978), A.StringDecoder.Decode(41991));
                        text = text.Replace(A.StringDecoder.Decode(41994), A.StringDecoder.Decode(42007));
                        text = text.Replace(A.StringDecoder.Decode(42010), A.StringDecoder.Decode(42023));
                        text = text.Replace(A.StringDecoder.Decode(42026), A.StringDecoder.Decode(42039));
                        text = text.Replace(A.StringDecoder.Decode(42042), A.StringDecoder.Decode(42055));
                        text = text.Replace(A.StringDecoder.Decode(42058), A.StringDecoder.Decode(42071));
                        text = text.Replace(A.StringDecoder.Decode(42074), A.StringDecoder.Decode(42087));
                        text = text.Replace(A.StringDecoder.Decode(42090), "");
                        text = text.Replace(A.StringDecoder.Decode(42103), A.StringDecoder.Decode(42116));
                        text = text.Replace(A.StringDecoder.Decode(42119), A.StringDecoder.Decode(42132));
                        text = text.Replace(A.StringDecoder.Decode(42135), A.StringDecoder.Decode(42148));
                        text = text.Replace(A.StringDecoder.Decode(42151), A.StringDecoder.Decode(42164));
                        text = text.Replace(A.StringDecoder.Decode(42167), A.StringDecoder.Decode(42180));
                        text = text.Replace(A.StringDecoder.Decode(42183), A.StringDecoder.Decode(42196));
                        text = text.Replace(A.StringDecoder.Decode(42199), A.StringDecoder.Decode(42212));
                        text = text.Replace(A.StringDecoder.Decode(42215), A.StringDecoder.Decode(42228));
                        text = text.Replace(A.StringDecoder.Decode(42231), A.StringDecoder.Decode(42244));
                        text = text.Replace(A.StringDecoder.Decode(42247), A.StringDecoder.Decode(42260));
                        text = text.Replace(A.StringDecoder.Decode(42263), A.StringDecoder.Decode(42276));
                        text = text.Replace(A.StringDecoder.Decode(42279), A.StringDecoder.Decode(42292));
                        text = text.Replace(A.StringDecoder.Decode(42295), A.StringDecoder.Decode(42308));
                        text = text.Replace(A.StringDecoder.Decode(42311), A.StringDecoder.Decode(42324));
                        text = text.Replace(A.StringDecoder.Decode(42327), A.StringDecoder.Decode(42340));
                        // In a long run of one-to-one mappings like this, the order matters only
                        // where a replacement value contains, or forms with its neighbours,
                        // another step's search sequence. Otherwise each step maps independently
                        // of the others.
                        text = text.Replace(A.StringDecoder.Decode(42343), A.StringDecoder.Decode(42356));
                        text = text.Replace(A.StringDecoder.Decode(42359), A.StringDecoder.Decode(42372));
                        text = text.Replace(A.StringDecoder.Decode(42375), A.StringDecoder.Decode(42388));
                        text = text.Replace(A.StringDecoder.Decode(42391), A.StringDecoder.Decode(42404));
                        text = text.Replace(A.StringDecoder.Decode(42407), A.StringDecoder.Decode(42420));
                        text = text.Replace(A.StringDecoder.Decode(42423), A.StringDecoder.Decode(42436));
                        text = text.Replace(A.StringDecoder.Decode(42439), A.StringDecoder.Decode(42452));
                        text = text.Replace(A.StringDecoder.Decode(42455), A.StringDecoder.Decode(42468));
                        text = text.Replace(A.StringDecoder.Decode(42471), A.StringDecoder.Decode(42484));
                        text = text.Replace(A.StringDecoder.Decode(42487), A.StringDecoder.Decode(42500));
                        text = text.Replace(A.StringDecoder.Decode(42503), A.StringDecoder.Decode(42516));
                        text = text.Replace(A.StringDecoder.Decode(42519), A.StringDecoder.Decode(42532));
                        text = text.Replace(A.StringDecoder.Decode(42535), A.StringDecoder.Decode(42548));
                        text = text.Replace(A.StringDecoder.Decode(42551), A.StringDecoder.Decode(42564));
                        text = text.Replace(A.StringDecoder.Decode(42567), A.StringDecoder.Decode(42580));
                        text = text.Replace(A.StringDecoder.Decode(42583), A.StringDecoder.Decode(42596));
                        text = text.Replace(A.StringDecoder.Decode(42599), A.StringDecoder.Decode(42612));
                        text = text.Replace(A.StringDecoder.Decode(42615), A.StringDecoder.Decode(42628));
                        text = text.Replace(A.StringDecoder.Decode(42631), A.StringDecoder.Decode(42644));
                        text = text.Replace(A.StringDecoder.Decode(42647), A.StringDecoder.Decode(42660));
                        text = text.Replace(A.StringDecoder.Decode(42663), A.StringDecoder.Decode(42676));
                        text = text.Replace(A.StringDecoder.Decode(42679), A.StringDecoder.Decode(42692));
                        text = text.Replace(A.StringDecoder.Decode(42695), A.StringDecoder.Decode(42708));
                        text = text.Replace(A.StringDecoder.Decode(42711), A.StringDecoder.Decode(42724));
                        text = text.Replace(A.StringDecoder.Decode(42727), A.StringDecoder.Decode(42740));
                        text = text.Replace(A.StringDecoder.Decode(42743), A.StringDecoder.Decode(42762));
                        text = text.Replace(A.StringDecoder.Decode(42765), "");
                        // The sequence removed here is also used as a replacement value in the
                        // else branch, twice. Within one call that branch never runs
                        // after this one, so the two do not interact.
                        text = text.Replace(A.StringDecoder.Decode(42784), "");
                        // This final step writes a value that the else branch also produces.
                        // Keep it last if later steps must not see its output.
                        text = text.Replace(A.StringDecoder.Decode(5106), A.StringDecoder.Decode(25788));
                    }
                }
                else
                {
                    // The marker may occur anywhere, at index 0 too. This search, too, is
                    // culture-sensitive and case-sensitive.
                    notFound = (text.IndexOf(A.StringDecoder.Decode(36687), 0) < 0);
                    // If this marker is absent, the else branch also does nothing. Text that
                    // contains neither outer marker nor this one is returned as it came in.
                    if (!notFound)
                    {
                        text = text.Replace(A.StringDecoder.Decode(42787), A.StringDecoder.Decode(42784));
                        // From here, many replacement values repeat, in the same order, the
                        // replacement values of the first branch's later steps. The two branches
                        // thus map different search sequences onto the same outputs, and a change
                        // to one shared output affects both.
                        text = text.Replace(A.StringDecoder.Decode(42798), A.StringDecoder.Decode(42007));
                        text = text.Replace(A.StringDecoder.Decode(42809), A.StringDecoder.Decode(42023));
                        text = text.Replace(A.StringDecoder.Decode(42820), A.StringDecoder.Decode(42039));
                        text = text.Replace(A.StringDecoder.Decode(42831), A.StringDecoder.Decode(42055));
                        text = text.Replace(A.StringDecoder.Decode(42842), A.StringDecoder.Decode(42071));
                        text = text.Replace(A.StringDecoder.Decode(42853), A.StringDecoder.Decode(42087));
                        text = text.Replace(A.StringDecoder.Decode(42864), A.StringDecoder.Decode(42116));
                        text = text.Replace(A.StringDecoder.Decode(42875), A.StringDecoder.Decode(42132));
                        text = text.Replace(A.StringDecoder.Decode(42886), A.StringDecoder.Decode(42148));
                        text = text.Replace(A.StringDecoder.Decode(42897), A.StringDecoder.Decode(42164));
                        text = text.Replace(A.StringDecoder.Decode(42908), A.StringDecoder.Decode(42180));
                        // This step deletes its matches, where the first branch writes a value at
                        // the matching position in its sequence. That value is written in this
                        // branch only near its end, by a different search sequence.
                        text = text.Replace(A.StringDecoder.Decode(42919), "");
                        text = text.Replace(A.StringDecoder.Decode(42930), A.StringDecoder.Decode(42244));
                        text = text.Replace(A.StringDecoder.Decode(42941), A.StringDecoder.Decode(42260));
                        text = text.Replace(A.StringDecoder.Decode(42952), A.StringDecoder.Decode(42276));
                        text = text.Replace(A.StringDecoder.Decode(42963), A.StringDecoder.Decode(42292));
                        text = text.Replace(A.StringDecoder.Decode(42974), A.StringDecoder.Decode(42308));
                        text = text.Replace(A.StringDecoder.Decode(42985), A.StringDecoder.Decode(42324));
                        text = text.Replace(A.StringDecoder.Decode(42996), "");
                        text = text.Replace(A.StringDecoder.Decode(43007), A.StringDecoder.Decode(42356));
                        text = text.Replace(A.StringDecoder.Decode(43018), A.StringDecoder.Decode(42372));
                        // This replacement value breaks the run's order. It matches one written
                        // much earlier in the first branch, not the next value in sequence.
                        text = text.Replace(A.StringDecoder.Decode(43029), A.StringDecoder.Decode(41879));
                        text = text.Replace(A.StringDecoder.Decode(43040), A.StringDecoder.Decode(42388));
                        text = text.Replace(A.StringDecoder.Decode(43051), A.StringDecoder.Decode(42404));
                        text = text.Replace(A.StringDecoder.Decode(43062), A.StringDecoder.Decode(42420));
                        text = text.Replace(A.StringDecoder.Decode(43073), A.StringDecoder.Decode(42436));
                        // The same search and replacement pair runs again further down. That second
                        // pass catches occurrences created by the steps in between.
                        text = text.Replace(A.StringDecoder.Decode(43084), A.StringDecoder.Decode(42452));
                        text = text.Replace(A.StringDecoder.Decode(43095), A.StringDecoder.Decode(42468));
                        text = text.Replace(A.StringDecoder.Decode(43106), A.StringDecoder.Decode(42484));
                        text = text.Replace(A.StringDecoder.Decode(43117), A.StringDecoder.Decode(42784));
                        text = text.Replace(A.StringDecoder.Decode(43128), A.StringDecoder.Decode(42516));
                        text = text.Replace(A.StringDecoder.Decode(43139), A.StringDecoder.Decode(42532));
                        text = text.Replace(A.StringDecoder.Decode(43150), A.StringDecoder.Decode(42548));
                        text = text.Replace(A.StringDecoder.Decode(43161), A.StringDecoder.Decode(42564));
                        text = text.Replace(A.StringDecoder.Decode(43172), A.StringDecoder.Decode(42580));
                        text = text.Replace(A.StringDecoder.Decode(43183), A.StringDecoder.Decode(42596));
                        text = text.Replace(A.StringDecoder.Decode(43194), "");
                        text = text.Replace(A.StringDecoder.Decode(43205), A.StringDecoder.Decode(42628));
                        text = text.Replace(A.StringDecoder.Decode(43216), A.StringDecoder.Decode(42644));
                        text = text.Replace(A.StringDecoder.Decode(43227), A.StringDecoder.Decode(42660));
                        text = text.Replace(A.StringDecoder.Decode(43238), A.StringDecoder.Decode(42676));
                        text = text.Replace(A.StringDecoder.Decode(43249), A.StringDecoder.Decode(42692));
                        text = text.Replace(A.StringDecoder.Decode(43260), A.StringDecoder.Decode(42740));
                        // The long run of deletions from here on is order-independent only if
                        // none of the deleted sequences contains another one. Otherwise, deleting
                        // the shorter one first can leave the longer one unmatched.
                        text = text.Replace(A.StringDecoder.Decode(43271), "");
                        text = text.Replace(A.StringDecoder.Decode(43282), "");
                        text = text.Replace(A.StringDecoder.Decode(43293), "");
                        text = text.Replace(A.StringDecoder.Decode(43304), "");
                        text = text.Replace(A.StringDecoder.Decode(43315), "");
                        text = text.Replace(A.StringDecoder.Decode(43326), "");
                        text = text.Replace(A.StringDecoder.Decode(43337), "");
                        // Among the deletions, a few steps still write values, and some of those
                        // values are also written by the first branch.
                        text = text.Replace(A.StringDecoder.Decode(43348), A.StringDecoder.Decode(41386));
                        text = text.Replace(A.StringDecoder.Decode(43359), "");
                        text = text.Replace(A.StringDecoder.Decode(43370), "");
                        text = text.Replace(A.StringDecoder.Decode(43381), A.StringDecoder.Decode(15960));
                        text = text.Replace(A.StringDecoder.Decode(43392), "");
                        text = text.Replace(A.StringDecoder.Decode(43403), "");
                        text = text.Replace(A.StringDecoder.Decode(43414), "");
                        text = text.Replace(A.StringDecoder.Decode(43425), "");
                        text = text.Replace(A.StringDecoder.Decode(43436), "");
                        text = text.Replace(A.StringDecoder.Decode(43447), "");
                        // In a run of deletions, a new match can only arise by joining the text
                        // around a removed sequence, never from inserted text.
                        text = text.Replace(A.StringDecoder.Decode(43458), "");
                        text = text.Replace(A.StringDecoder.Decode(43469), "");
                        text = text.Replace(A.StringDecoder.Decode(43480), "");
                        text = text.Replace(A.StringDecoder.Decode(43491), A.StringDecoder.Decode(41639));
                        text = text.Replace(A.StringDecoder.Decode(43502), "");
                        text = text.Replace(A.StringDecoder.Decode(43513), "");
                        text = text.Replace(A.StringDecoder.Decode(43524), "");
                        // From here to the end of the branch, the steps mostly write values that
                        // do not appear in the first branch. A few write values that a marker
                        // check or the first branch searches for.
                        text = text.Replace(A.StringDecoder.Decode(43535), A.StringDecoder.Decode(43546));
                        text = text.Replace(A.StringDecoder.Decode(43549), A.StringDecoder.Decode(5103));
                        text = text.Replace(A.StringDecoder.Decode(43560), A.StringDecoder.Decode(43571));
                        text = text.Replace(A.StringDecoder.Decode(43574), A.StringDecoder.Decode(43585));
                        // The value written here is the search sequence of the first branch's
                        // final step. In this call it stays as written; only a later call that
                        // takes the first branch and passes its inner check would rewrite it.
                        text = text.Replace(A.StringDecoder.Decode(43588), A.StringDecoder.Decode(5106));
                        text = text.Replace(A.StringDecoder.Decode(43599), A.StringDecoder.Decode(43610));
                        text = text.Replace(A.StringDecoder.Decode(43615), A.StringDecoder.Decode(43626));
                        text = text.Replace(A.StringDecoder.Decode(43629), A.StringDecoder.Decode(31920));
                        text = text.Replace(A.StringDecoder.Decode(43640), A.StringDecoder.Decode(43651));
                        text = text.Replace(A.StringDecoder.Decode(43654), A.StringDecoder.Decode(43665));
                        text = text.Replace(A.StringDecoder.Decode(43668), A.StringDecoder.Decode(43679));
                        // This step writes the marker that gated this branch. The branch
                        // never checks that marker again, so no loop results within one call.
                        text = text.Replace(A.StringDecoder.Decode(43682), A.StringDecoder.Decode(36687));
                        text = text.Replace(A.StringDecoder.Decode(43693), A.StringDecoder.Decode(39043));
                        text = text.Replace(A.StringDecoder.Decode(43704), A.StringDecoder.Decode(31926));
                        text = text.Replace(A.StringDecoder.Decode(43715), A.StringDecoder.Decode(36787));
                        // This writes the marker of the first branch's inner check. A later call
                        // on the returned text could then take a different path than this call
                        // did.
                        text = text.Replace(A.StringDecoder.Decode(43726), A.StringDecoder.Decode(41213));
                        text = text.Replace(A.StringDecoder.Decode(43737), A.StringDecoder.Decode(36634));
                        text = text.Replace(A.StringDecoder.Decode(43748), A.StringDecoder.Decode(43759));
                        text = text.Replace(A.StringDecoder.Decode(43762), A.StringDecoder.Decode(43773));
                        text = text.Replace(A.StringDecoder.Decode(43776), A.StringDecoder.Decode(43787));
                        // This deletion sits among the final mappings. Any later step whose search
                        // spans this sequence's former position sees the surrounding text joined.
                        text = text.Replace(A.StringDecoder.Decode(43790), "");
                        // The same pair runs again as the last step. The repeat picks up occurrences
                        // produced by the steps in between, so keep it after them.
                        text = text.Replace(A.StringDecoder.Decode(43801), A.StringDecoder.Decode(43812));
                        text = text.Replace(A.StringDecoder.Decode(43815), A.StringDecoder.Decode(43826));
                        text = text.Replace(A.StringDecoder.Decode(43829), A.StringDecoder.Decode(41751));
                        text = text.Replace(A.StringDecoder.Decode(43840), A.StringDecoder.Decode(43851));
                        text = text.Replace(A.StringDecoder.Decode(43854), A.StringDecoder.Decode(43865));
                        text = text.Replace(A.StringDecoder.Decode(43868), A.StringDecoder.Decode(43879));
                        text = text.Replace(A.StringDecoder.Decode(43882), A.StringDecoder.Decode(43893));
                        text = text.Replace(A.StringDecoder.Decode(43896), A.StringDecoder.Decode(43907));
                        text = text.Replace(A.StringDecoder.Decode(43910), A.StringDecoder.Decode(41943));
                        // This repeats an earlier step on purpose. Removing it would leave unconverted
                        // any sequence that the steps since then created.
                        text = text.Replace(A.StringDecoder.Decode(43084), A.StringDecoder.Decode(42452));
                        text = text.Replace(A.StringDecoder.Decode(43921), A.StringDecoder.Decode(43932));
                        text = text.Replace(A.StringDecoder.Decode(43935), A.StringDecoder.Decode(43946));
                        text = text.Replace(A.StringDecoder.Decode(43949), A.StringDecoder.Decode(43960));
                        text = text.Replace(A.StringDecoder.Decode(43963), A.StringDecoder.Decode(43974));
                        text = text.Replace(A.StringDecoder.Decode(43977), A.StringDecoder.Decode(43988));
                        text = text.Replace(A.StringDecoder.Decode(43991), A.StringDecoder.Decode(44002));
                        text = text.Replace(A.StringDecoder.Decode(44005), A.StringDecoder.Decode(44016));
                        text = text.Replace(A.StringDecoder.Decode(44019), A.StringDecoder.Decode(44030));
                        text = text.Replace(A.StringDecoder.Decode(44033), A.StringDecoder.Decode(44044));
                        text = text.Replace(A.StringDecoder.Decode(44047), A.StringDecoder.Decode(44058));
                        text = text.Replace(A.StringDecoder.Decode(44061), A.StringDecoder.Decode(42196));
                        text = text.Replace(A.StringDecoder.Decode(44072), A.StringDecoder.Decode(44083));
                        // As the final step, its output is not seen by any other replacement in
                        // this call. The method then leaves the try block normally, and the
                        // caller's variable holds the finished text.
                        text = text.Replace(A.StringDecoder.Decode(43801), A.StringDecoder.Decode(43812));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
