/*
 * Checks WordUnscrambler against dictionary files in the working folder. The constructor turns
 * base_dictionary.txt into search_dictionary.txt, with one line of sorted lowercase letters for
 * each base word in the same order, or it reads a search dictionary that is already saved. Lookups
 * return the base words whose lines match the given letters, in dictionary order, either for all
 * the letters or for a set count of them. Without a base dictionary nothing loads and lookups
 * throw.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Ixlavan
{
    public class WordUnscramblerTests
    {
        [Fact]
        public void StartCreatesSearchDictionaryOrLoadsTheOneSaved()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            {
                WordUnscrambler unscrambler = new WordUnscrambler();

                Assert.True(unscrambler.isLoadComplete());
                // Each line is a base word's letters lowercased and sorted, so "tact" becomes
                // "actt", "sit" becomes "ist", and anagrams share a line.
                Assert.Equal(new[] { "eilnst", "eilnst", "eilnst", "eilnst", "act", "act", "act", "actt", "ist", "it" },
                    File.ReadAllLines("search_dictionary.txt"));
            }

            using (new WorkingFolder("cat"))
            {
                // A saved search dictionary is read as it is, not made again
                File.WriteAllLines("search_dictionary.txt", new[] { "xyz" });

                // Lookup goes by line position: the saved line "xyz" matches "zyx" once sorted and
                // yields "cat", the base word on the same line.
                Assert.Equal(new[] { "cat" }, new WordUnscrambler().unscramble("zyx").Cast<String>());
            }
        }

        [Fact]
        public void WithoutDictionaryNothingLoadsAndUnscrambleThrows()
        {
            using (new WorkingFolder())
            {
                WordUnscrambler unscrambler = new WordUnscrambler();

                Assert.False(unscrambler.isLoadComplete());
                Assert.False(File.Exists("search_dictionary.txt"));
                // Both lookups throw while no dictionary is loaded instead of returning an empty
                // result.
                Assert.Throws<InvalidOperationException>(() => unscrambler.unscramble("tac"));
                Assert.Throws<InvalidOperationException>(() => unscrambler.unscramble("tac", 3));
                Assert.False(unscrambler.loadBaseDictionary("missing.txt"));
                Assert.False(unscrambler.loadSearchDictionary("missing.txt"));
            }
        }

        [Fact]
        public void LoadingAnotherFileCopiesItToBaseDictionary()
        {
            using (new WorkingFolder())
            {
                File.WriteAllLines("words.txt", WorkingFolder.WORDS);
                WordUnscrambler unscrambler = new WordUnscrambler();

                Assert.True(unscrambler.loadBaseDictionary("words.txt"));
                // Loading a base dictionary only copies the file, so loading stays incomplete
                // until createSearchDictionary builds the search lines.
                Assert.False(unscrambler.isLoadComplete());
                Assert.Equal(WorkingFolder.WORDS, File.ReadAllLines("base_dictionary.txt"));

                unscrambler.createSearchDictionary();

                Assert.True(unscrambler.isLoadComplete());
                // Results keep dictionary order (cat, act, tac), so "act" is at index 1.
                Assert.Equal("act", unscrambler.unscramble("tca", 3)[1]);
            }
        }

        [Fact]
        public void UnscrambleGivesExactAnagramsOnly()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            {
                WordUnscrambler unscrambler = new WordUnscrambler();

                // Letters match whatever their case.
                Assert.Equal(new[] { "listen", "silent", "enlist", "tinsel" }, unscrambler.unscramble("NeTsIl").Cast<String>());
                // No word uses exactly t, a, c and s, since "tact" needs a second t and no s.
                Assert.Empty(unscrambler.unscramble("tacs"));
            }
        }

        [Fact]
        public void UnscrambleWithCountUsesEachLetterAtMostOnce()
        {
            using (new WorkingFolder(WorkingFolder.WORDS))
            {
                WordUnscrambler unscrambler = new WordUnscrambler();

                Assert.Equal(new[] { "cat", "act", "tac" }, unscrambler.unscramble("TsAcr", 3).Cast<String>());
                // With a single t in "tsacr", "tact" cannot be formed, and no other four-letter
                // word fits.
                Assert.Empty(unscrambler.unscramble("tsacr", 4));
                Assert.Equal(new[] { "tact" }, unscrambler.unscramble("tsacrt", 4).Cast<String>());
            }
        }
    }
}
