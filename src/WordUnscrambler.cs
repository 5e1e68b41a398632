using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.IO;

namespace Ixlavan
{
    /// <summary>
    /// Keeps two parallel arrays: entry i of the search dictionary is entry i of the base
    /// dictionary with its letters sorted, so a match found at an index in one is read back from
    /// the other.
    /// </summary>
    class WordUnscrambler
    {
        // File locations of dictionaries to load
        private const String BASE_DICTIONARY = "base_dictionary.txt";
        private const String SEARCH_DICTIONARY = "search_dictionary.txt";

        // These dictionaries are array of all the words and alphabetized words
        private String[] baseDictionary;
        /// <summary>
        /// Must stay the same length and order as baseDictionary; every lookup returns the base
        /// word at the matching index.
        /// </summary>
        private String[] searchDictionary;

        // Used to verify dictionaries are loaded
        private bool loadBaseDictionaryComplete = false;
        private bool loadSearchDictionaryComplete = false;

        // Constructor loads both dictionaries if search dictionary exists
        public WordUnscrambler()
        {
            // Don't load the search dictionary until the base dictionary is loaded
            if (loadBaseDictionary(BASE_DICTIONARY))
            {
                // A search file already on disk is used as read; it is built from the base words
                // only when the file is absent.
                if (!loadSearchDictionary(SEARCH_DICTIONARY))
                {
                    createSearchDictionary();
                }
            }
        }

        // Parse dictionary text file line by line and saves it to an array
        public bool loadBaseDictionary(String filename)
        {
            // Return false if the file does not exist
            if (!File.Exists(filename))
            {
                // Leaves the current arrays and load flags untouched.
                return false;
            }

            // Read all lines from the file and save it to an array
            baseDictionary = File.ReadAllLines(filename);

            // If it is not loading from the default base dictionary file,
            // save a copy as the default file
            if (!filename.Equals(BASE_DICTIONARY))
            {
                // Copied to the default name so the next start finds it without asking for a file;
                // any existing default file is overwritten.
                File.WriteAllLines(BASE_DICTIONARY, baseDictionary);
            }

            // Set status to successful load of base dictionary
            loadBaseDictionaryComplete = true;

            // Successful load of base dictionary
            return true;
        }

        // Attempt to load the search dictionary text file
        public bool loadSearchDictionary(String filename)
        {
            // Return false if the file does not exist
            if (!File.Exists(filename))
            {
                return false;
            }

            // Read all lines from the file and save it to an array
            searchDictionary = File.ReadAllLines(filename);

            // Set status to successful load of search dictionary
            loadSearchDictionaryComplete = true;
            
            // Successful load of search dictionary
            return true;
        }

        /// <summary>
        /// Copies the base dictionary and rearranges the words in the
        /// search dictionary to be alphabetized
        /// </summary>
        public void createSearchDictionary()
        {
            // Create an array to hold all the words in the dictionary
            searchDictionary = new String[baseDictionary.Length];

            // Copy the base dictionary into the search dictionary, words to be alphabetized in next step
            baseDictionary.CopyTo(searchDictionary, 0);

            // Loop through the entire dictionary and alphabetize every word
            for (int i = 0; i < searchDictionary.Length; ++i)
            {
                // For example "listen" becomes "eilnst"; case is kept, so capital letters sort
                // ahead of all lowercase ones.
                searchDictionary[i] = alphabetizeWord(baseDictionary[i]);
            }

            // Save a copy of the search dictionary
            File.WriteAllLines(SEARCH_DICTIONARY, searchDictionary);

            // Set status to successful creation of search dictionary
            loadSearchDictionaryComplete = true;
        }
        
        // Sort the letters of the word and return it as a string
        public String alphabetizeWord(String word)
        {
            // Default C# sorting class, manipulate array of characters, not string
            char[] charArray = word.ToCharArray();
            // Orders by UTF-16 code value rather than by culture, the same ordinal comparison that
            // Equals and IndexOf(char) use below.
            Array.Sort(charArray);

            // Return the sorted array as a string
            return new string(charArray);
        }

        // Called to verify that both dictionaries are loaded
        public bool isLoadComplete()
        {
            // A base dictionary alone is not enough, since both arrays are read together by index.
            return (loadBaseDictionaryComplete && loadSearchDictionaryComplete);
        }

        // Called for a basic unscrambling without filters to limit number of matches
        public ArrayList unscramble(String scrambledWord)
        {
            // Make the scrambled string entirely lowercase
            scrambledWord = scrambledWord.ToLower();

            // Throw exception in case a dictionary is not found
            if (!loadBaseDictionaryComplete || !loadSearchDictionaryComplete)
            {
                throw new System.InvalidOperationException("Please ensure both dictionaries are loaded");
            }

            // Array to hold results
            ArrayList results = new ArrayList();

            // Sort scrambled string
            String scrambledWordSorted = alphabetizeWord(scrambledWord);

            // Brute force search is used since there is no guarentee that dictionary is alphabetized
            for (int i = 0; i < searchDictionary.Length; ++i)
            {
                // Equal sorted strings mean the same letters with the same counts, so every typed
                // letter is used exactly once: "tinsel" matches "silent".
                if (scrambledWordSorted.Equals(searchDictionary[i]))
                {
                    // Returns the original spelling from the same index, not the sorted form.
                    results.Add (baseDictionary[i]);
                }
            }

            // Return an empty array if no matches were found or a populated array of results found, if any
            return results;
        }

        // Called for an unscrambling with a filter to limit size of results
        public ArrayList unscramble(String scrambledWord, int numLetters)
        {
            // Make the scrambled string entirely lowercase
            scrambledWord = scrambledWord.ToLower();

            // Throw exception in case a dictionary is not found
            if (!loadBaseDictionaryComplete || !loadSearchDictionaryComplete)
            {
                throw new System.InvalidOperationException("Please ensure both dictionaries are loaded");
            }

            // Array to hold results
            ArrayList results = new ArrayList();

            // Sort scrambled string
            String scrambledWordSorted = alphabetizeWord(scrambledWord);

            // Brute force search is used since there is no guarentee that dictionary is alphabetized
            for (int i = 0; i < searchDictionary.Length; ++i)
            {
                // If the word length differs from the filter length, skip it and go to the next word
                if (searchDictionary[i].Length != numLetters) { continue; }

                // Both strings are sorted, so one forward scan finds the word's letters inside the
                // typed ones; j is where the next search starts. Scrambled "aelpp" holds "app" (a
                // at 0, p at 3, p at 4) but not "ppp" (no third p after 4).
                int j = 0, index = 0;
                // Stays true when numLetters is 0, so empty dictionary lines are returned for a
                // zero count.
                bool match = true;

                // Continue through each letter in the word until we've gone through all of them or a missing letter is found
                for (int k = 0; k < numLetters; ++k)
                {
                    // Find index of the current letter of the word in the scrambled word
                    index = scrambledWordSorted.IndexOf(searchDictionary[i].ElementAt(k), j);

                    // If the current letter was not found in the scrambled word, mark it as not a match
                    if (index == -1)
                    {
                        // One missing letter rejects the word; the remaining letters need not be
                        // checked.
                        match = false;
                        break;
                    }

                    // Ensure every letter in the analyzed word is used at most once by incrementing
                    // the index of the scrambled word without resetting it for the next iteration
                    j = index + 1;
                }

                // If the entire word was found to be matching and is of the same length, add the result to the array
                if (match)
                {
                    results.Add (baseDictionary[i]);
                }
            }

            // Return an empty array if no matches were found or a populated array of results is found, if any
            return results;
        }
    }
}
