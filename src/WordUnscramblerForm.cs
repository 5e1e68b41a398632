/*
 * Runs the main window. The user types scrambled letters, sets up to three word lengths with the
 * counters, and gets dictionary words of each length from WordUnscrambler.unscramble(text,
 * numLetters). Picking a word in a listbox removes its letters from the pool, refills each listbox
 * that has no pick from the letters left, and shows the picks in the status strip. Every counter
 * change recomputes all three counter maxima so that together they leave no more letters than the
 * textbox holds. The textbox text, the counter values and the listbox selections are the state
 * that every handler reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Ixlavan
{
    public class WordUnscramblerForm : Form
    {
        /// <summary>
        /// Every search, and the loaded-dictionary check, goes through this one instance, created
        /// in the constructor after the controls exist.
        /// </summary>
        private WordUnscrambler unscrambler;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadDictionaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unscrambleWordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unscramblePhraseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button btnUnscrambleWord;
        private System.Windows.Forms.TextBox scrambledLettersTextbox;
        private System.Windows.Forms.Label lblScrambledLetters;
        private System.Windows.Forms.Button btnUnscramblePhrase;
        private System.Windows.Forms.ListBox firstWordListbox;
        private System.Windows.Forms.Label lblFirstWord;
        private System.Windows.Forms.Label lblSecondWord;
        private System.Windows.Forms.ListBox secondWordListbox;
        private System.Windows.Forms.Label lblThirdWord;
        private System.Windows.Forms.ListBox thirdWordListbox;
        private System.Windows.Forms.Label lblFirstWordLetterCount;
        private System.Windows.Forms.NumericUpDown firstWordLetterCounter;
        private System.Windows.Forms.NumericUpDown secondWordLetterCounter;
        private System.Windows.Forms.Label lblSecondWordLetterCount;
        private System.Windows.Forms.NumericUpDown thirdWordLetterCounter;
        private System.Windows.Forms.Label lblThirdWordLetterCount;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblUnscrambledResult;

        /// <summary>
        /// InitializeComponent must run first because both branches below touch the status label.
        /// WordUnscrambler's constructor tries the default files in the working directory; if they
        /// are missing, isLoadComplete is false and the file dialog opens before the form is shown.
        /// </summary>
        public WordUnscramblerForm()
        {
            InitializeComponent();
            unscrambler = new WordUnscrambler();

            if (unscrambler.isLoadComplete())
            {
                lblStatusStrip.Text = "Dictionary Loaded";
                lblStatusStrip.BackColor = Color.LightGreen;
            }
            else
            {
                loadDictionary();
            }
                
        }

        // Loads both text files required for running Word Unscrambler
        private void loadDictionary()
        {
            // Open file dialog and only allow user to select text files
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text files (*.txt*)|*.txt*";
            dialog.Title = "Select a Dictionary to Use";

            // Load file into a string, load the dictionary, and create the search dictionary
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // loadBaseDictionary also writes the chosen file under the default base name, and
                // createSearchDictionary writes the sorted-letter file from it, so the next start
                // loads both without asking. If the dialog is cancelled, nothing changes and the
                // status stays red.
                string file = dialog.FileName;
                unscrambler.loadBaseDictionary(file);
                unscrambler.createSearchDictionary();

                if (unscrambler.isLoadComplete())
                {
                    lblStatusStrip.Text = "Dictionary Loaded";
                    lblStatusStrip.BackColor = Color.LightGreen;
                }
            }
        }
        
        // Evoked when "Unscramble Word" button is clicked
        private void btnUnscrambleWord_Click(object sender, EventArgs e)
        {
            // If both dictionary files are not loaded, display warning
            if (!unscrambler.isLoadComplete())
            {
                MessageBox.Show("Please load a dictionary by selecting the \"File\" menu and the \"Load Dictionary\" menu item",
                    "Dictionary Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Run unscrambler and output results to first and only listbox
            ArrayList results = unscrambler.unscramble(scrambledLettersTextbox.Text, (int)firstWordLetterCounter.Value);
            // The first counter's value is the word length to search for. Typing sets it to the
            // full text length, so by default this finds words that use every letter.
            updateListBox(firstWordListbox, results);

            // Clear second and third listbox
            secondWordListbox.Items.Clear();
            thirdWordListbox.Items.Clear();

            // Match up the second and third listbox letter counter maxima to the letter counter maxima of the first listbox

            firstWordLetterCounter.Maximum = scrambledLettersTextbox.Text.Length;
            secondWordLetterCounter.Value = 0;
            secondWordLetterCounter.Maximum = scrambledLettersTextbox.Text.Length - firstWordLetterCounter.Value;
            thirdWordLetterCounter.Value = 0;
            thirdWordLetterCounter.Maximum = scrambledLettersTextbox.Text.Length - firstWordLetterCounter.Value;

            // Clear final word
            lblUnscrambledResult.Text = "Final Unscrambled Word or Phrase: ";
        }

        // Evoked when "Unscramble Phrase" button is clicked
        private void btnUnscramblePhrase_Click(object sender, EventArgs e)
        {
            // If both dictionary files are not loaded, display warning
            if (!unscrambler.isLoadComplete())
            {
                MessageBox.Show("Please load a dictionary by selecting the \"File\" menu and the \"Load Dictionary\" menu item",
                    "Dictionary Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Run unscrambler and output results to all three listboxes
            ArrayList results1 = unscrambler.unscramble(scrambledLettersTextbox.Text, (int)firstWordLetterCounter.Value);
            ArrayList results2 = unscrambler.unscramble(scrambledLettersTextbox.Text, (int)secondWordLetterCounter.Value);
            ArrayList results3 = unscrambler.unscramble(scrambledLettersTextbox.Text, (int)thirdWordLetterCounter.Value);
            updateListBox(firstWordListbox, results1);
            updateListBox(secondWordListbox, results2);
            updateListBox(thirdWordListbox, results3);

            // Clear final word
            lblUnscrambledResult.Text = "Final Unscrambled Word or Phrase: ";
        }

        // Evoked when the contents of the scrambled letters textbox is updated
        private void scrambledLettersTextbox_TextChanged(object sender, EventArgs e)
        {
            // Maximum is set before Value so a longer text can raise the value, while a shorter
            // text lowers Maximum, which pulls the value down with it. Each change fires
            // letterCounter_ValueChanged, and the last four lines then pin the second and third
            // counters to 0.
            firstWordLetterCounter.Maximum = scrambledLettersTextbox.Text.Length;
            firstWordLetterCounter.Value = scrambledLettersTextbox.Text.Length;
            secondWordLetterCounter.Maximum = 0;
            secondWordLetterCounter.Value = 0;
            thirdWordLetterCounter.Maximum = 0;
            thirdWordLetterCounter.Value = 0;
        }
        
        // Remove letters chosen in listbox selections when unscrambling subsequent words
        private String removeLetters(String originalWord, String lettersToRemove)
        {
            // Removes one occurrence per letter, so repeated letters are each used once. For
            // example, "banana" minus "nab" gives "baana", then "bana", then "ana". A letter with
            // no match, for example an uppercase one, since callers pass lowercased text, is
            // skipped.
            String workingWord = originalWord;

           for (int i = 0; i < lettersToRemove.Length; i++)
            {
                int index = workingWord.IndexOf(lettersToRemove[i]);

                // Skip a letter that is no longer among the scrambled letters
                if (index == -1) { continue; }
                workingWord = workingWord.Remove(index, 1);
            }

            return workingWord;
        }

        /// <summary>
        /// listbox is 1, 2 or 3 for the list whose selection changed. Picks to its right are
        /// dropped only in these locals; refilling those lists below clears their actual
        /// selections.
        /// </summary>
        private void updateSelection(int listbox)
        {
            String word1 = (String)firstWordListbox.SelectedItem;
            String word2 = (String)secondWordListbox.SelectedItem;
            String word3 = (String)thirdWordListbox.SelectedItem;

            // If the first listbox changes selections, deselect the second and third listboxes
            if (listbox == 1 && word1 != null)
            {
                word2 = null;
                word3 = null;
            }

            // If the second listbox changes selections, deselect the third listbox
            if (listbox == 2 && word2 != null)
            {
                word3 = null;
            }

            // String of available characters to unscramble
            String scrambledLetters = scrambledLettersTextbox.Text.ToLower();

            // Update remaining characters
            if (word1 != null) { scrambledLetters = removeLetters(scrambledLetters, word1); }
            // Letters are removed in list order, so each later pick is taken from what the earlier
            // picks left.
            if (word2 != null) { scrambledLetters = removeLetters(scrambledLetters, word2); }
            if (word3 != null) { scrambledLetters = removeLetters(scrambledLetters, word3); }

            // If the listbox being changed is empty and there's not a selection, update it
            if (word1 == null) { updateListBox(firstWordListbox, unscrambler.unscramble(scrambledLetters, (int)firstWordLetterCounter.Value)); }
            // Only lists without a pick are refilled, each with words of its counter's length
            // drawn from the remaining letters. A pick that is kept stays visible.
            if (word2 == null) { updateListBox(secondWordListbox, unscrambler.unscramble(scrambledLetters, (int)secondWordLetterCounter.Value)); }
            if (word3 == null) { updateListBox(thirdWordListbox, unscrambler.unscramble(scrambledLetters, (int)thirdWordLetterCounter.Value)); }

            // Update word and phrase label
            lblUnscrambledResult.Text = "Final Unscrambled Word or Phrase: " + word1 + " " + word2 + " " + word3;
        }

        // Update max value for letter counter when changed
        private void updateCounters()
        {
            // The free letters are the text length minus the three counter values. Each maximum is
            // its own value plus that number. For example, with 7 letters and counts 3, 2 and 0, 2
            // letters are free and the maxima become 5, 4 and 2. Because no maximum drops below
            // its value, no value is clamped, so these sets don't change any Value.
            int lettersUsed = (int)(firstWordLetterCounter.Value + secondWordLetterCounter.Value + thirdWordLetterCounter.Value);
            // While the letters change, the counters may use more letters than there are: keep each maximum at least its value
            int letterCounterOffset = Math.Max(0, scrambledLettersTextbox.Text.Length - lettersUsed);

            firstWordLetterCounter.Maximum = firstWordLetterCounter.Value + letterCounterOffset;
            secondWordLetterCounter.Maximum = secondWordLetterCounter.Value + letterCounterOffset;
            thirdWordLetterCounter.Maximum = thirdWordLetterCounter.Value + letterCounterOffset;
        }

        // Evoked for any update of a letter counter
        private void letterCounter_ValueChanged(object sender, EventArgs e)
        {
            // All three counters share this handler, so a change to any one of them reshapes the
            // limits of all three.
            updateCounters();
        }

        // Update specified listbox with contents in array
        private void updateListBox(ListBox listbox, ArrayList words)
        {
            // Clearing first stops results from stacking up across searches. An empty result
            // leaves the list empty.
            listbox.Items.Clear();

            for (int i = 0; i < words.Count; ++i)
            {
                listbox.Items.Add(words[i]);
            }
        }

        // Evoked when items in the first listbox are clicked on
        private void firstWordListbox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Passing 1 makes a new first pick discard the second and third picks.
            updateSelection(1);
        }

        // Evoked when items in the second listbox are clicked on
        private void secondWordListbox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Passing 2 keeps the first pick and discards only the third.
            updateSelection(2);
        }

        // Evoked when items in the third listbox are clicked on
        private void thirdWordListbox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Passing 3 keeps both earlier picks.
            updateSelection(3);
        }

        // Evoked when "Load Dictionary" menu item is clicked
        private void loadDictionaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadDictionary();
        }

        // Evoked when "About" menu item is clicked
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Word Unscrambler v1.0\nDeveloped by Jordan Ellis\nCopyright 2011.",
                "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        // Evoked when "Exit" menu item is clicked
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks before closing. Any answer other than Yes leaves the application running.
            DialogResult exitConfirmation = MessageBox.Show("Are you sure you want to exit?", "Exit?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (exitConfirmation == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Disposes the designer container if one was set, then lets the base Form dispose the
        /// controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires events. The buttons and the File menu's
        /// Unscramble items call the same click handlers, and all three counters share
        /// letterCounter_ValueChanged. The counters keep NumericUpDown's default range until the
        /// textbox first changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordUnscramblerForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadDictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unscrambleWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unscramblePhraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUnscrambleWord = new System.Windows.Forms.Button();
            this.scrambledLettersTextbox = new System.Windows.Forms.TextBox();
            this.lblScrambledLetters = new System.Windows.Forms.Label();
            this.btnUnscramblePhrase = new System.Windows.Forms.Button();
            this.firstWordListbox = new System.Windows.Forms.ListBox();
            this.lblFirstWord = new System.Windows.Forms.Label();
            this.lblSecondWord = new System.Windows.Forms.Label();
            this.secondWordListbox = new System.Windows.Forms.ListBox();
            this.lblThirdWord = new System.Windows.Forms.Label();
            this.thirdWordListbox = new System.Windows.Forms.ListBox();
            this.lblFirstWordLetterCount = new System.Windows.Forms.Label();
            this.firstWordLetterCounter = new System.Windows.Forms.NumericUpDown();
            this.secondWordLetterCounter = new System.Windows.Forms.NumericUpDown();
            this.lblSecondWordLetterCount = new System.Windows.Forms.Label();
            this.thirdWordLetterCounter = new System.Windows.Forms.NumericUpDown();
            this.lblThirdWordLetterCount = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatusStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUnscrambledResult = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstWordLetterCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondWordLetterCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdWordLetterCounter)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(654, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadDictionaryToolStripMenuItem,
            this.unscrambleWordToolStripMenuItem,
            this.unscramblePhraseToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadDictionaryToolStripMenuItem
            // 
            this.loadDictionaryToolStripMenuItem.Name = "loadDictionaryToolStripMenuItem";
            this.loadDictionaryToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.loadDictionaryToolStripMenuItem.Text = "Load Dictionary";
            this.loadDictionaryToolStripMenuItem.Click += new System.EventHandler(this.loadDictionaryToolStripMenuItem_Click);
            // 
            // unscrambleWordToolStripMenuItem
            // 
            this.unscrambleWordToolStripMenuItem.Name = "unscrambleWordToolStripMenuItem";
            this.unscrambleWordToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.unscrambleWordToolStripMenuItem.Text = "Unscramble Word";
            this.unscrambleWordToolStripMenuItem.Click += new System.EventHandler(this.btnUnscrambleWord_Click);
            // 
            // unscramblePhraseToolStripMenuItem
            // 
            this.unscramblePhraseToolStripMenuItem.Name = "unscramblePhraseToolStripMenuItem";
            this.unscramblePhraseToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.unscramblePhraseToolStripMenuItem.Text = "Unscramble Phrase";
            this.unscramblePhraseToolStripMenuItem.Click += new System.EventHandler(this.btnUnscramblePhrase_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnUnscrambleWord
            // 
            this.btnUnscrambleWord.Location = new System.Drawing.Point(392, 41);
            this.btnUnscrambleWord.Name = "btnUnscrambleWord";
            this.btnUnscrambleWord.Size = new System.Drawing.Size(117, 23);
            this.btnUnscrambleWord.TabIndex = 6;
            this.btnUnscrambleWord.Text = "Unscramble Word";
            this.btnUnscrambleWord.UseVisualStyleBackColor = true;
            this.btnUnscrambleWord.Click += new System.EventHandler(this.btnUnscrambleWord_Click);
            // 
            // scrambledLettersTextbox
            // 
            this.scrambledLettersTextbox.Location = new System.Drawing.Point(196, 41);
            this.scrambledLettersTextbox.Name = "scrambledLettersTextbox";
            this.scrambledLettersTextbox.Size = new System.Drawing.Size(171, 20);
            this.scrambledLettersTextbox.TabIndex = 5;
            this.scrambledLettersTextbox.TextChanged += new System.EventHandler(this.scrambledLettersTextbox_TextChanged);
            // 
            // lblScrambledLetters
            // 
            this.lblScrambledLetters.AutoSize = true;
            this.lblScrambledLetters.Location = new System.Drawing.Point(18, 44);
            this.lblScrambledLetters.Name = "lblScrambledLetters";
            this.lblScrambledLetters.Size = new System.Drawing.Size(166, 13);
            this.lblScrambledLetters.TabIndex = 4;
            this.lblScrambledLetters.Text = "Enter a string of scrambled letters:";
            // 
            // btnUnscramblePhrase
            // 
            this.btnUnscramblePhrase.Location = new System.Drawing.Point(517, 41);
            this.btnUnscramblePhrase.Name = "btnUnscramblePhrase";
            this.btnUnscramblePhrase.Size = new System.Drawing.Size(117, 23);
            this.btnUnscramblePhrase.TabIndex = 7;
            this.btnUnscramblePhrase.Text = "Unscramble Phrase";
            this.btnUnscramblePhrase.UseVisualStyleBackColor = true;
            this.btnUnscramblePhrase.Click += new System.EventHandler(this.btnUnscramblePhrase_Click);
            // 
            // firstWordListbox
            // 
            this.firstWordListbox.FormattingEnabled = true;
            this.firstWordListbox.Location = new System.Drawing.Point(55, 107);
            this.firstWordListbox.Name = "firstWordListbox";
            this.firstWordListbox.ScrollAlwaysVisible = true;
            this.firstWordListbox.Size = new System.Drawing.Size(152, 121);
            this.firstWordListbox.TabIndex = 8;
            this.firstWordListbox.SelectedValueChanged += new System.EventHandler(this.firstWordListbox_SelectedValueChanged);
            // 
            // lblFirstWord
            // 
            this.lblFirstWord.AutoSize = true;
            this.lblFirstWord.Location = new System.Drawing.Point(52, 91);
            this.lblFirstWord.Name = "lblFirstWord";
            this.lblFirstWord.Size = new System.Drawing.Size(58, 13);
            this.lblFirstWord.TabIndex = 9;
            this.lblFirstWord.Text = "First Word:";
            // 
            // lblSecondWord
            // 
            this.lblSecondWord.AutoSize = true;
            this.lblSecondWord.Location = new System.Drawing.Point(249, 91);
            this.lblSecondWord.Name = "lblSecondWord";
            this.lblSecondWord.Size = new System.Drawing.Size(76, 13);
            this.lblSecondWord.TabIndex = 11;
            this.lblSecondWord.Text = "Second Word:";
            // 
            // secondWordListbox
            // 
            this.secondWordListbox.FormattingEnabled = true;
            this.secondWordListbox.Location = new System.Drawing.Point(252, 107);
            this.secondWordListbox.Name = "secondWordListbox";
            this.secondWordListbox.ScrollAlwaysVisible = true;
            this.secondWordListbox.Size = new System.Drawing.Size(152, 121);
            this.secondWordListbox.TabIndex = 10;
            this.secondWordListbox.SelectedValueChanged += new System.EventHandler(this.secondWordListbox_SelectedValueChanged);
            // 
            // lblThirdWord
            // 
            this.lblThirdWord.AutoSize = true;
            this.lblThirdWord.Location = new System.Drawing.Point(445, 91);
            this.lblThirdWord.Name = "lblThirdWord";
            this.lblThirdWord.Size = new System.Drawing.Size(63, 13);
            this.lblThirdWord.TabIndex = 13;
            this.lblThirdWord.Text = "Third Word:";
            // 
            // thirdWordListbox
            // 
            this.thirdWordListbox.FormattingEnabled = true;
            this.thirdWordListbox.Location = new System.Drawing.Point(448, 107);
            this.thirdWordListbox.Name = "thirdWordListbox";
            this.thirdWordListbox.ScrollAlwaysVisible = true;
            this.thirdWordListbox.Size = new System.Drawing.Size(152, 121);
            this.thirdWordListbox.TabIndex = 12;
            this.thirdWordListbox.SelectedValueChanged += new System.EventHandler(this.thirdWordListbox_SelectedValueChanged);
            // 
            // lblFirstWordLetterCount
            // 
            this.lblFirstWordLetterCount.AutoSize = true;
            this.lblFirstWordLetterCount.Location = new System.Drawing.Point(52, 241);
            this.lblFirstWordLetterCount.Name = "lblFirstWordLetterCount";
            this.lblFirstWordLetterCount.Size = new System.Drawing.Size(94, 13);
            this.lblFirstWordLetterCount.TabIndex = 14;
            this.lblFirstWordLetterCount.Text = "Number of Letters:";
            // 
            // firstWordLetterCounter
            // 
            this.firstWordLetterCounter.Location = new System.Drawing.Point(153, 238);
            this.firstWordLetterCounter.Name = "firstWordLetterCounter";
            this.firstWordLetterCounter.Size = new System.Drawing.Size(54, 20);
            this.firstWordLetterCounter.TabIndex = 15;
            this.firstWordLetterCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.firstWordLetterCounter.ValueChanged += new System.EventHandler(this.letterCounter_ValueChanged);
            // 
            // secondWordLetterCounter
            // 
            this.secondWordLetterCounter.Location = new System.Drawing.Point(350, 238);
            this.secondWordLetterCounter.Name = "secondWordLetterCounter";
            this.secondWordLetterCounter.Size = new System.Drawing.Size(54, 20);
            this.secondWordLetterCounter.TabIndex = 17;
            this.secondWordLetterCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.secondWordLetterCounter.ValueChanged += new System.EventHandler(this.letterCounter_ValueChanged);
            // 
            // lblSecondWordLetterCount
            // 
            this.lblSecondWordLetterCount.AutoSize = true;
            this.lblSecondWordLetterCount.Location = new System.Drawing.Point(249, 241);
            this.lblSecondWordLetterCount.Name = "lblSecondWordLetterCount";
            this.lblSecondWordLetterCount.Size = new System.Drawing.Size(94, 13);
            this.lblSecondWordLetterCount.TabIndex = 16;
            this.lblSecondWordLetterCount.Text = "Number of Letters:";
            // 
            // thirdWordLetterCounter
            // 
            this.thirdWordLetterCounter.Location = new System.Drawing.Point(546, 238);
            this.thirdWordLetterCounter.Name = "thirdWordLetterCounter";
            this.thirdWordLetterCounter.Size = new System.Drawing.Size(54, 20);
            this.thirdWordLetterCounter.TabIndex = 19;
            this.thirdWordLetterCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.thirdWordLetterCounter.ValueChanged += new System.EventHandler(this.letterCounter_ValueChanged);
            // 
            // lblThirdWordLetterCount
            // 
            this.lblThirdWordLetterCount.AutoSize = true;
            this.lblThirdWordLetterCount.Location = new System.Drawing.Point(445, 241);
            this.lblThirdWordLetterCount.Name = "lblThirdWordLetterCount";
            this.lblThirdWordLetterCount.Size = new System.Drawing.Size(94, 13);
            this.lblThirdWordLetterCount.TabIndex = 18;
            this.lblThirdWordLetterCount.Text = "Number of Letters:";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatusStrip,
            this.lblUnscrambledResult});
            this.statusStrip.Location = new System.Drawing.Point(0, 283);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(654, 22);
            this.statusStrip.TabIndex = 21;
            this.statusStrip.Text = "statusStrip1";
            // 
            // lblStatusStrip
            // 
            this.lblStatusStrip.BackColor = System.Drawing.Color.LightCoral;
            this.lblStatusStrip.Name = "lblStatusStrip";
            this.lblStatusStrip.Size = new System.Drawing.Size(126, 17);
            this.lblStatusStrip.Text = "Dictionary Not Loaded";
            // 
            // lblUnscrambledResult
            // 
            this.lblUnscrambledResult.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnscrambledResult.Margin = new System.Windows.Forms.Padding(25, 3, 0, 2);
            this.lblUnscrambledResult.Name = "lblUnscrambledResult";
            this.lblUnscrambledResult.Size = new System.Drawing.Size(200, 17);
            this.lblUnscrambledResult.Text = "Final Unscrambled Word or Phrase:";
            // 
            // WordUnscramblerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 305);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.thirdWordLetterCounter);
            this.Controls.Add(this.lblThirdWordLetterCount);
            this.Controls.Add(this.secondWordLetterCounter);
            this.Controls.Add(this.lblSecondWordLetterCount);
            this.Controls.Add(this.firstWordLetterCounter);
            this.Controls.Add(this.lblFirstWordLetterCount);
            this.Controls.Add(this.lblThirdWord);
            this.Controls.Add(this.thirdWordListbox);
            this.Controls.Add(this.lblSecondWord);
            this.Controls.Add(this.secondWordListbox);
            this.Controls.Add(this.lblFirstWord);
            this.Controls.Add(this.firstWordListbox);
            this.Controls.Add(this.btnUnscramblePhrase);
            this.Controls.Add(this.btnUnscrambleWord);
            this.Controls.Add(this.scrambledLettersTextbox);
            this.Controls.Add(this.lblScrambledLetters);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "WordUnscramblerForm";
            this.Text = "Word Unscrambler";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firstWordLetterCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondWordLetterCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thirdWordLetterCounter)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
