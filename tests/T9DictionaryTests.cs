/*
 * Tests T9Dictionary's predictive lookup against the word list, and the error it gives when that
 * list is missing.
 */
using System;
using System.IO;
using Xunit;

// Both test classes change the working directory, which the app code reads files from
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Assignment2.Tests
{
    public class T9DictionaryTests
    {
        [Fact]
        public void PredictiveLookupGivesTheWordListsWordsInOrder()
        {
            // The working directory is set to the test output folder, so CreateDictionary looks
            // for its word list there.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            var T9 = new T9Dictionary();
            T9.CreateDictionary();

            // On a phone keypad g, h=4, o, m, n=6, d, e=3, so good, home and gone all spell 4663.
            Assert.Equal(new[] { "good", "home", "gone" }, T9.GetWordList("4663"));
            Assert.Equal(new[] { "he", "if" }, T9.GetWordList("43"));
            Assert.Equal(new[] { "of", "me" }, T9.GetWordList("63"));
            Assert.Equal(new[] { "year", "wear" }, T9.GetWordList("9327"));
            Assert.Equal(new[] { "says" }, T9.GetWordList("7297"));
        }

        [Fact]
        public void MissingWordListIsReported()
        {
            var emptyFolder = Directory.CreateTempSubdirectory().FullName;
            Directory.SetCurrentDirectory(emptyFolder);
            var T9 = new T9Dictionary();

            // The empty folder has no english-words.txt, so loading must throw an IOException that
            // names the file.
            var error = Assert.Throws<IOException>(() => T9.CreateDictionary());
            Assert.Contains("english-words.txt", error.Message);
            Directory.Delete(emptyFolder);
        }
    }
}
