/*
 * Drives WordUnscramblerForm through its controls, found by name, to check how typed letters, the
 * three letter counters, the unscramble button and menu item, and picks in the three word lists
 * change one another. Each test builds the window through start, which types the letters before it
 * sets the counters from first to third. The test then clicks or selects and reads back list
 * items, counter values and maxima, and status strip labels. Every expected word comes from the
 * ten words in WorkingFolder.WORDS, written out as base_dictionary.txt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixlavan
{
    // Drives the window as shown on the display, in a working folder that holds base_dictionary.txt
    public class WordUnscramblerFormTests
    {
        /// <summary>
        /// Searches nested controls too and takes the first match, so a missing name throws at the
        /// [0] index and a control of another type throws at the cast.
        /// </summary>
        private static T find<T>(Form form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Copies the items into an array, so a later refill of the list does not change what a
        /// test has already read.
        /// </summary>
        private static String[] words(Form form, String listbox)
        {
            return find<ListBox>(form, listbox).Items.Cast<String>().ToArray();
        }

        private static ToolStripItem status(Form form, String name)
        {
            return find<StatusStrip>(form, "statusStrip").Items[name];
        }

        // Shows the window, types the letters and sets the three letter counters
        private static WordUnscramblerForm start(String letters, int first, int second, int third)
        {
            WordUnscramblerForm form = new WordUnscramblerForm();
            form.Show();
            find<TextBox>(form, "scrambledLettersTextbox").Text = letters;
            // The letters go in first because typing resets the first counter to the letter count
            // and gives the others a maximum of zero. The counters then go from first to third so
            // each still has room, since NumericUpDown throws on a value above its maximum: with
            // 11 letters, first 6 leaves the second a maximum of 5 for its 3, and then the third
            // gets 11-6-3 = 2.
            find<NumericUpDown>(form, "firstWordLetterCounter").Value = first;
            find<NumericUpDown>(form, "secondWordLetterCounter").Value = second;
            find<NumericUpDown>(form, "thirdWordLetterCounter").Value = third;
            return form;
        }

        [Fact]
        public void StartReadsDictionaryLoaded()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            using (WordUnscramblerForm form = start("", 0, 0, 0))
            {
                // The dictionary load at start is reported in this label even with no letters
                // typed.
                Assert.Equal("Dictionary Loaded", status(form, "lblStatusStrip").Text);
                Assert.Equal(Color.LightGreen, status(form, "lblStatusStrip").BackColor);
            }
        }

        [Fact]
        public void UnscrambleWordFillsFirstListAlone()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            using (WordUnscramblerForm form = start("Tinselcatit", 6, 3, 2))
            {
                find<Button>(form, "btnUnscramblePhrase").PerformClick();
                // The word button runs after the phrase button, so the asserts show that it
                // empties the second and third lists the phrase button filled.
                find<Button>(form, "btnUnscrambleWord").PerformClick();

                Assert.Equal(new[] { "listen", "silent", "enlist", "tinsel" }, words(form, "firstWordListbox"));
                Assert.Empty(words(form, "secondWordListbox"));
                Assert.Empty(words(form, "thirdWordListbox"));
                Assert.Equal(0, find<NumericUpDown>(form, "secondWordLetterCounter").Value);
                // The second counter is now 0, so the third's maximum is 11 letters less the first
                // counter's 6 and the second's 0.
                Assert.Equal(5, find<NumericUpDown>(form, "thirdWordLetterCounter").Maximum);
            }
        }

        [Fact]
        public void UnscramblePhraseFillsEachListByItsCounter()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            using (WordUnscramblerForm form = start("Tinselcatit", 6, 3, 2))
            {
                ToolStripMenuItem file = (ToolStripMenuItem)find<MenuStrip>(form, "menuStrip").Items["fileToolStripMenuItem"];
                file.DropDownItems["unscramblePhraseToolStripMenuItem"].PerformClick();

                Assert.Equal(new[] { "listen", "silent", "enlist", "tinsel" }, words(form, "firstWordListbox"));
                // Before any pick, each list is filled from all eleven letters: "sit" shows here
                // although every six-letter word in the first list also uses the only s.
                Assert.Equal(new[] { "cat", "act", "tac", "sit" }, words(form, "secondWordListbox"));
                // Among the ten words only "it" has two letters.
                Assert.Equal(new[] { "it" }, words(form, "thirdWordListbox"));
            }
        }

        [Fact]
        public void PickingWordsRefillsListsFromLettersLeft()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            using (WordUnscramblerForm form = start("Tinselcatit", 6, 3, 2))
            {
                find<Button>(form, "btnUnscramblePhrase").PerformClick();

                find<ListBox>(form, "firstWordListbox").SelectedItem = "silent";
                // Picking "silent" leaves c, a, t, i, t, so "sit" drops out of the second list
                // because its s is gone.
                Assert.Equal(new[] { "cat", "act", "tac" }, words(form, "secondWordListbox"));

                find<ListBox>(form, "secondWordListbox").SelectedItem = "act";
                // After "act" only t and i are left, and they still make "it".
                Assert.Equal(new[] { "it" }, words(form, "thirdWordListbox"));
                // Each pick is followed by a space, so the empty third pick leaves a trailing
                // space.
                Assert.Equal("Final Unscrambled Word or Phrase: silent act ", status(form, "lblUnscrambledResult").Text);

                // A new pick in the first list drops the pick of the second
                find<ListBox>(form, "firstWordListbox").SelectedItem = "listen";
                Assert.Null(find<ListBox>(form, "secondWordListbox").SelectedItem);
                // With the second pick gone, two spaces follow "listen".
                Assert.Equal("Final Unscrambled Word or Phrase: listen  ", status(form, "lblUnscrambledResult").Text);

                // A pick after the letters are typed again takes only the letters still there
                find<TextBox>(form, "scrambledLettersTextbox").Text = "Tinsel";
                find<ListBox>(form, "secondWordListbox").SelectedItem = "cat";
                // The second list still holds "cat" after the retyping, so picking it fills the
                // second place in the result.
                Assert.Equal("Final Unscrambled Word or Phrase: listen cat ", status(form, "lblUnscrambledResult").Text);
            }
        }

        [Fact]
        public void TypingSetsFirstCounterAndEachCounterCapsTheOthers()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            using (WordUnscramblerForm form = start("Tinselcat", 9, 0, 0))
            {
                NumericUpDown first = find<NumericUpDown>(form, "firstWordLetterCounter");
                NumericUpDown second = find<NumericUpDown>(form, "secondWordLetterCounter");
                NumericUpDown third = find<NumericUpDown>(form, "thirdWordLetterCounter");

                find<TextBox>(form, "scrambledLettersTextbox").Text = "Tinselcatit";
                // Eleven letters set the first counter and its maximum to 11 and leave the other
                // two counters at zero with no room to rise.
                Assert.Equal(new decimal[] { 11, 11, 0, 0, 0, 0 }, new[] { first.Value, first.Maximum, second.Value, second.Maximum, third.Value, third.Maximum });

                first.Value = 6;
                second.Value = 3;
                // Each maximum is the letter count less the other two counters: 11-3-0 = 8, 11-6-0
                // = 5 and 11-6-3 = 2.
                Assert.Equal(new decimal[] { 8, 5, 2 }, new[] { first.Maximum, second.Maximum, third.Maximum });

                // Typing again with letters in the second counter still sets the first to their count
                find<TextBox>(form, "scrambledLettersTextbox").Text = "Tinselcati";
                Assert.Equal(new decimal[] { 10, 10, 0, 0, 0, 0 }, new[] { first.Value, first.Maximum, second.Value, second.Maximum, third.Value, third.Maximum });
            }
        }
    }
}
