/*
 * Rewrites a string in place by running one of two fixed, ordered chains of substring
 * replacements. Which chain runs depends on the marker substrings the text contains. Every search,
 * marker and replacement string comes from A.StringDecoder.Decode by numeric key, so none of them
 * appear as literals. The caller passes the string by ref and reads the rewritten value back;
 * nothing is returned and no class state is touched. Each step works on the output of the one
 * before it, so the order of the calls within a chain decides the final text.
 */
using System;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// text is read and reassigned after every step. If text is null, the first IndexOf throws,
        /// the catch absorbs the exception, and the caller's variable stays null. Text that
        /// contains none of the markers comes back unchanged.
        /// </summary>
        private void NormalizeEncodedText(ref string text)
        {
            // The empty catch swallows any exception raised inside. Because text is reassigned
            // after each Replace, a failure partway through leaves the caller with the
            // replacements applied so far, not the original string.
            try
            {
                // Short alias for the decoder, so every lookup below reads s(key). Each call
                // decodes its key again; results are not cached.
                Func<int, string> s = A.StringDecoder.Decode;

                // This gate uses ordinal, case-insensitive matching, so either marker in any
                // letter case selects this branch. Once it is selected, the else-if branch is
                // never tried, even when the inner check below fails.
                if (text.IndexOf(s(41181), 0, StringComparison.OrdinalIgnoreCase) >= 0 ||
                    text.IndexOf(s(41202), 0, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // This IndexOf overload takes no StringComparison, so it compares
                    // case-sensitively under the current culture, unlike the ordinal ignore-case
                    // test above. If this marker is absent, text is left untouched despite the
                    // outer match.
                    if (text.IndexOf(s(41213), 0) >= 0)
                    {
                        // String.Replace is ordinal and case-sensitive, and it replaces every
                        // occurrence. An empty replacement deletes the matches. A value written by
                        // an early step can be rewritten again by a later step whose search string
                        // matches it.
                        text = text.Replace(s(41216), "");
                        text = text.Replace(s(41229), s(41242));
                        text = text.Replace(s(41245), s(41258));
                        text = text.Replace(s(41261), s(41274));
                        text = text.Replace(s(41277), s(41290));
                        text = text.Replace(s(41293), s(41306));
                        text = text.Replace(s(41309), s(41322));
                        text = text.Replace(s(41325), s(41338));
                        text = text.Replace(s(41341), s(41354));
                        text = text.Replace(s(41357), s(41370));
                        text = text.Replace(s(41373), s(41386));
                        text = text.Replace(s(41389), s(41402));
                        text = text.Replace(s(41405), s(41418));
                        // This deletion sits in the middle of the mapping run. Removing matches
                        // can join neighbouring text, so the pairs after it see the shortened
                        // string and may match where they would not have before.
                        text = text.Replace(s(41421), "");
                        text = text.Replace(s(41434), s(41447));
                        text = text.Replace(s(41450), s(41463));
                        text = text.Replace(s(41466), s(41479));
                        text = text.Replace(s(41482), s(41495));
                        text = text.Replace(s(41498), s(41511));
                        text = text.Replace(s(41514), s(41527));
                        text = text.Replace(s(41530), s(41543));
                        text = text.Replace(s(41546), s(41559));
                        text = text.Replace(s(41562), s(41575));
                        text = text.Replace(s(41578), s(41591));
                        text = text.Replace(s(41594), s(41607));
                        text = text.Replace(s(41610), s(41623));
                        text = text.Replace(s(41626), s(41639));
                        text = text.Replace(s(41642), s(41655));
                        text = text.Replace(s(41658), s(41671));
                        text = text.Replace(s(41674), s(41687));
                        text = text.Replace(s(41690), s(41703));
                        text = text.Replace(s(41706), s(41719));
                        text = text.Replace(s(41722), s(41735));
                        text = text.Replace(s(41738), s(41751));
                        text = text.Replace(s(41754), s(41767));
                        text = text.Replace(s(41770), s(41783));
                        text = text.Replace(s(41786), s(41799));
                        text = text.Replace(s(41802), s(41815));
                        text = text.Replace(s(41818), s(41831));
                        text = text.Replace(s(41834), s(41847));
                        text = text.Replace(s(41850), s(41863));
                        text = text.Replace(s(41866), s(41879));
                        text = text.Replace(s(41882), s(41895));
                        text = text.Replace(s(41898), s(41911));
                        text = text.Replace(s(41914), s(41927));
                        text = text.Replace(s(41930), s(41943));
                        text = text.Replace(s(41946), s(41959));
                        text = text.Replace(s(41962), s(41975));
                        text = text.Replace(s(41978), s(41991));
                        text = text.Replace(s(41994), s(42007));
                        text = text.Replace(s(42010), s(42023));
                        text = text.Replace(s(42026), s(42039));
                        text = text.Replace(s(42042), s(42055));
                        text = text.Replace(s(42058), s(42071));
                        text = text.Replace(s(42074), s(42087));
                        // A further deletion partway through. Pairs before it have already run on
                        // text that still held these matches; pairs after it have not.
                        text = text.Replace(s(42090), "");
                        text = text.Replace(s(42103), s(42116));
                        text = text.Replace(s(42119), s(42132));
                        text = text.Replace(s(42135), s(42148));
                        text = text.Replace(s(42151), s(42164));
                        text = text.Replace(s(42167), s(42180));
                        text = text.Replace(s(42183), s(42196));
                        text = text.Replace(s(42199), s(42212));
                        text = text.Replace(s(42215), s(42228));
                        text = text.Replace(s(42231), s(42244));
                        text = text.Replace(s(42247), s(42260));
                        text = text.Replace(s(42263), s(42276));
                        text = text.Replace(s(42279), s(42292));
                        text = text.Replace(s(42295), s(42308));
                        text = text.Replace(s(42311), s(42324));
                        text = text.Replace(s(42327), s(42340));
                        text = text.Replace(s(42343), s(42356));
                        text = text.Replace(s(42359), s(42372));
                        text = text.Replace(s(42375), s(42388));
                        text = text.Replace(s(42391), s(42404));
                        text = text.Replace(s(42407), s(42420));
                        text = text.Replace(s(42423), s(42436));
                        text = text.Replace(s(42439), s(42452));
                        text = text.Replace(s(42455), s(42468));
                        text = text.Replace(s(42471), s(42484));
                        text = text.Replace(s(42487), s(42500));
                        text = text.Replace(s(42503), s(42516));
                        text = text.Replace(s(42519), s(42532));
                        text = text.Replace(s(42535), s(42548));
                        text = text.Replace(s(42551), s(42564));
                        text = text.Replace(s(42567), s(42580));
                        text = text.Replace(s(42583), s(42596));
                        text = text.Replace(s(42599), s(42612));
                        text = text.Replace(s(42615), s(42628));
                        text = text.Replace(s(42631), s(42644));
                        text = text.Replace(s(42647), s(42660));
                        text = text.Replace(s(42663), s(42676));
                        text = text.Replace(s(42679), s(42692));
                        text = text.Replace(s(42695), s(42708));
                        text = text.Replace(s(42711), s(42724));
                        text = text.Replace(s(42727), s(42740));
                        // This is the last mapping pair of the chain. The two deletions that
                        // follow strip their strings after every mapping is done, so no later step
                        // in this branch can bring them back.
                        text = text.Replace(s(42743), s(42762));
                        text = text.Replace(s(42765), "");
                        text = text.Replace(s(42784), "");
                        text = text.Replace(s(5106), s(25788));
                    }
                }
                else if (text.IndexOf(s(36687), 0) >= 0)
                {
                    // This branch runs only when neither first-gate marker is present and s(36687)
                    // is found, again checked with the culture-sensitive, case-sensitive overload.
                    // Many replacement keys here, such as 42007 and 42023, are also replacement
                    // keys in the first branch, so both chains map different source strings onto a
                    // shared set of outputs.
                    text = text.Replace(s(42787), s(42784));
                    text = text.Replace(s(42798), s(42007));
                    text = text.Replace(s(42809), s(42023));
                    text = text.Replace(s(42820), s(42039));
                    text = text.Replace(s(42831), s(42055));
                    text = text.Replace(s(42842), s(42071));
                    text = text.Replace(s(42853), s(42087));
                    text = text.Replace(s(42864), s(42116));
                    text = text.Replace(s(42875), s(42132));
                    text = text.Replace(s(42886), s(42148));
                    text = text.Replace(s(42897), s(42164));
                    text = text.Replace(s(42908), s(42180));
                    // A deletion within the mapping run; whatever matches it leaves no trace for
                    // the later pairs to act on.
                    text = text.Replace(s(42919), "");
                    text = text.Replace(s(42930), s(42244));
                    text = text.Replace(s(42941), s(42260));
                    text = text.Replace(s(42952), s(42276));
                    text = text.Replace(s(42963), s(42292));
                    text = text.Replace(s(42974), s(42308));
                    text = text.Replace(s(42985), s(42324));
                    text = text.Replace(s(42996), "");
                    text = text.Replace(s(43007), s(42356));
                    text = text.Replace(s(43018), s(42372));
                    // The replacement key 41879 comes from the first branch's mapping run, outside
                    // the sequence its neighbours here draw from.
                    text = text.Replace(s(43029), s(41879));
                    text = text.Replace(s(43040), s(42388));
                    text = text.Replace(s(43051), s(42404));
                    text = text.Replace(s(43062), s(42420));
                    text = text.Replace(s(43073), s(42436));
                    text = text.Replace(s(43084), s(42452));
                    text = text.Replace(s(43095), s(42468));
                    text = text.Replace(s(43106), s(42484));
                    text = text.Replace(s(43117), s(42784));
                    text = text.Replace(s(43128), s(42516));
                    text = text.Replace(s(43139), s(42532));
                    text = text.Replace(s(43150), s(42548));
                    text = text.Replace(s(43161), s(42564));
                    text = text.Replace(s(43172), s(42580));
                    text = text.Replace(s(43183), s(42596));
                    text = text.Replace(s(43194), "");
                    text = text.Replace(s(43205), s(42628));
                    text = text.Replace(s(43216), s(42644));
                    text = text.Replace(s(43227), s(42660));
                    text = text.Replace(s(43238), s(42676));
                    text = text.Replace(s(43249), s(42692));
                    text = text.Replace(s(43260), s(42740));
                    // This starts a long run of deletions with a few mappings mixed in. Each
                    // deletion removes every occurrence of its decoded string.
                    text = text.Replace(s(43271), "");
                    text = text.Replace(s(43282), "");
                    text = text.Replace(s(43293), "");
                    text = text.Replace(s(43304), "");
                    text = text.Replace(s(43315), "");
                    text = text.Replace(s(43326), "");
                    text = text.Replace(s(43337), "");
                    text = text.Replace(s(43348), s(41386));
                    text = text.Replace(s(43359), "");
                    text = text.Replace(s(43370), "");
                    // The replacement key 15960 lies outside the key range the rest of this chain
                    // uses.
                    text = text.Replace(s(43381), s(15960));
                    text = text.Replace(s(43392), "");
                    text = text.Replace(s(43403), "");
                    text = text.Replace(s(43414), "");
                    text = text.Replace(s(43425), "");
                    text = text.Replace(s(43436), "");
                    text = text.Replace(s(43447), "");
                    text = text.Replace(s(43458), "");
                    text = text.Replace(s(43469), "");
                    text = text.Replace(s(43480), "");
                    text = text.Replace(s(43491), s(41639));
                    text = text.Replace(s(43502), "");
                    text = text.Replace(s(43513), "");
                    text = text.Replace(s(43524), "");
                    text = text.Replace(s(43535), s(43546));
                    text = text.Replace(s(43549), s(5103));
                    text = text.Replace(s(43560), s(43571));
                    text = text.Replace(s(43574), s(43585));
                    // The output of this step is the search string of the first branch's final
                    // step, but that step never runs in the same call.
                    text = text.Replace(s(43588), s(5106));
                    text = text.Replace(s(43599), s(43610));
                    text = text.Replace(s(43615), s(43626));
                    text = text.Replace(s(43629), s(31920));
                    text = text.Replace(s(43640), s(43651));
                    text = text.Replace(s(43654), s(43665));
                    text = text.Replace(s(43668), s(43679));
                    // This step writes the marker that selected this branch back into text. The
                    // branch is chosen once, at the top, so new marker occurrences trigger nothing
                    // further in this call.
                    text = text.Replace(s(43682), s(36687));
                    text = text.Replace(s(43693), s(39043));
                    text = text.Replace(s(43704), s(31926));
                    text = text.Replace(s(43715), s(36787));
                    // This produces the first branch's inner marker. It has no effect here,
                    // because the first branch also needs one of the outer markers and the choice
                    // has already been made.
                    text = text.Replace(s(43726), s(41213));
                    text = text.Replace(s(43737), s(36634));
                    text = text.Replace(s(43748), s(43759));
                    text = text.Replace(s(43762), s(43773));
                    text = text.Replace(s(43776), s(43787));
                    text = text.Replace(s(43790), "");
                    text = text.Replace(s(43801), s(43812));
                    text = text.Replace(s(43815), s(43826));
                    text = text.Replace(s(43829), s(41751));
                    text = text.Replace(s(43840), s(43851));
                    text = text.Replace(s(43854), s(43865));
                    text = text.Replace(s(43868), s(43879));
                    text = text.Replace(s(43882), s(43893));
                    text = text.Replace(s(43896), s(43907));
                    text = text.Replace(s(43910), s(41943));
                    text = text.Replace(s(43084), s(42452));
                    text = text.Replace(s(43921), s(43932));
                    text = text.Replace(s(43935), s(43946));
                    text = text.Replace(s(43949), s(43960));
                    text = text.Replace(s(43963), s(43974));
                    text = text.Replace(s(43977), s(43988));
                    text = text.Replace(s(43991), s(44002));
                    text = text.Replace(s(44005), s(44016));
                    text = text.Replace(s(44019), s(44030));
                    text = text.Replace(s(44033), s(44044));
                    text = text.Replace(s(44047), s(44058));
                    text = text.Replace(s(44061), s(42196));
                    text = text.Replace(s(44072), s(44083));
                    text = text.Replace(s(43801), s(43812));
                }
            }
            catch { }
        }
    }
}
