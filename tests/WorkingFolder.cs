using System;
using System.IO;
using Xunit;

// Tests change the working folder, so they must not run side by side
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixlavan
{
    // Runs a test in a new, empty working folder, holding base_dictionary.txt when words are given
    class WorkingFolder : IDisposable
    {
        public static readonly String[] WORDS = { "listen", "silent", "enlist", "tinsel", "cat", "act", "tac", "tact", "sit", "it" };

        /// <summary>
        /// Field initializers run before the constructor, so this is read before the folder
        /// changes.
        /// </summary>
        private String previousFolder = Environment.CurrentDirectory;
        private String folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public WorkingFolder(params String[] words)
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;

            // With no words, no base dictionary exists, for tests where nothing should load.
            if (words.Length > 0)
            {
                File.WriteAllLines("base_dictionary.txt", words);
            }
        }

        public void Dispose()
        {
            // The folder is left first, since Windows will not delete the current directory.
            Environment.CurrentDirectory = previousFolder;
            Directory.Delete(folder, true);
        }
    }
}
