/*
 * Draws the sequence stack every frame as a column of Image rows, each labelled by a Text under
 * it. Init caches the stack manager and the rows. Update writes one entry per row, saves the last
 * row for an overflow warning and hides rows with no entry. GetStackEntryText turns a sequence
 * into its short type name, followed by its child sequences in brackets when it is a
 * MultiSequence.
 */
using BattleTech;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class CombatDebugStackDisplay : MonoBehaviour
    {
        private StackManager stackManager;
        private Image[] stackItemObjects;
        private Text[] stackItemTexts;

        public void Init(CombatGameState combat)
        {
            stackManager = combat.StackManager;

            // Passing true includes inactive rows, so rows hidden earlier are found again. The
            // search also counts an Image on this object itself.
            stackItemObjects = GetComponentsInChildren<Image>(true);
            stackItemTexts = new Text[stackItemObjects.Length];

            for (int i = 0; i < stackItemObjects.Length; i++)
            {
                // Each row's label is the first Text beneath it, including inactive ones.
                stackItemTexts[i] = stackItemObjects[i].GetComponentInChildren<Text>(true);
            }
        }

        private void Update()
        {
            // Init must run first, since this reads the cached rows. With 5 rows and 7 entries,
            // rows 0 to 3 show entries 0 to 3, row 4 shows the warning, and entries 5 and 6 are
            // not shown. With exactly 5 entries, row 4 still shows the warning.
            for (int i = 0; i < stackManager.DEBUG_SequenceStack.Count; i++)
            {
                if (i < stackItemObjects.Length - 1)
                {
                    DisplaySequence(stackItemTexts[i], stackManager.DEBUG_SequenceStack[i]);
                    stackItemObjects[i].gameObject.SetActive(true);
                }
                else if (i == stackItemObjects.Length - 1)
                {
                    stackItemTexts[i].text = "STACK TOO LARGE TO DISPLAY!";
                    stackItemTexts[i].color = Color.red;
                    stackItemObjects[i].gameObject.SetActive(true);
                }
            }

            // Starts at the stack count, so only rows past the last entry are hidden. With 2
            // entries and 5 rows, rows 2 to 4 are hidden.
            for (int i = stackManager.DEBUG_SequenceStack.Count; i < stackItemObjects.Length; i++)
            {
                stackItemObjects[i].gameObject.SetActive(false);
            }
        }

        private void DisplaySequence(Text text, IStackSequence sequence)
        {
            text.text = GetStackEntryText(sequence);
            text.color = Color.red;
        }

        /// <summary>
        /// A MultiSequence with children of types X.A and X.B gives "MultiSequence [A, B]". Any
        /// other sequence gives just its short type name.
        /// </summary>
        public static string GetStackEntryText(IStackSequence sequence)
        {
            string entryText = AfterLastPeriod(sequence.GetType().ToString());

            MultiSequence multiSequence = sequence as MultiSequence;

            if (multiSequence != null)
            {
                entryText = string.Format("{0} [", entryText);

                for (int j = 0; j < multiSequence.childSequences.Count; j++)
                {
                    if (j > 0)
                    {
                        entryText = string.Format("{0}, ", entryText);
                    }

                    entryText = string.Format("{0}{1}", entryText, AfterLastPeriod(multiSequence.childSequences[j].GetType().ToString()));
                }

                entryText = string.Format("{0}]", entryText);
            }

            return entryText;

        }

        /// <summary>
        /// Returns the text after the last '.', such as "Baz" for "Foo.Bar.Baz". With no period,
        /// LastIndexOf gives -1, the start becomes 0 and the whole string is returned.
        /// </summary>
        public static string AfterLastPeriod(string input)
        {
            int lastPeriod = input.LastIndexOf('.');
            lastPeriod++;
            return input.Substring(lastPeriod, input.Length - lastPeriod);
        }       

        /// <summary>
        /// While inactive, Unity does not call Update, so the rows stop refreshing until the
        /// display is shown again.
        /// </summary>
        public void ToggleDisplayed()
        {
            gameObject.SetActive(!gameObject.activeSelf);
        }
    }
}
