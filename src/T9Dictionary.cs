/*
 * Builds a lookup from keypad digit strings to words by reading english-words.txt line by line and
 * turning each word into the keypad digits of its letters. CreateDictionary must run before
 * GetWordList. Words that share a digit string are kept together in one list, in file order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;

namespace Assignment2
{
    class T9Dictionary
    {
        /// <summary>
        /// Maps each digit string to its words, e.g. 228 to every word in the file spelled with
        /// keys 2, 2 and 8.
        /// </summary>
        public Dictionary<string, List<string>> myDictionary;
        public void CreateDictionary()
        {
            myDictionary = new Dictionary<string, List<string>>();
            List<string> wordList = null;

            StringBuilder Keystring = null;
            string word = "";
            // The relative file name is resolved against the process's current directory; ReadLine
            // returns null at the end of the file, which ends the loop.
            try
            {
                //Reading in data from file
                StreamReader input = new StreamReader("english-words.txt");            
                while (true)
                {                
                    word = input.ReadLine();
                    if ( word == null) break;
                    Keystring = new StringBuilder();

                    // Only lowercase a to z add a digit, so any other character, such as an
                    // uppercase letter or an apostrophe, is dropped from the key; cat becomes 228.
                    for (int i = 0; i < word.Length; i++)
                    {
                        char character = word[i];
                        if (character == 'a' || character == 'b' || character == 'c')
                            Keystring.Append('2');
                        if (character == 'd' || character == 'e' || character == 'f')
                            Keystring.Append('3');
                        if (character == 'g' || character == 'h' || character == 'i')
                            Keystring.Append('4');
                        if (character == 'j' || character == 'k' || character == 'l')
                            Keystring.Append('5');
                        if (character == 'm' || character == 'n' || character == 'o')
                            Keystring.Append('6');
                        if (character == 'p' || character == 'q' || character == 'r' || character == 's')
                            Keystring.Append('7');
                        if (character == 't' || character == 'u' || character == 'v')
                            Keystring.Append('8');
                        if (character == 'w' || character == 'x' || character == 'y' || character == 'z')
                            Keystring.Append('9');
                    }

                    // The first word for a key creates its list, and later words with the same key
                    // are appended to it, so a word listed twice in the file appears twice.
                    if (!myDictionary.ContainsKey(Keystring.ToString()))
                    {
                        wordList = new List<string>();
                        wordList.Add(word);
                        myDictionary.Add(Keystring.ToString(), wordList);
                    }
                    else
                    {
                        myDictionary.TryGetValue(Keystring.ToString(), out wordList);
                        wordList.Add(word);

                    }
                   
                }

            }
            catch (Exception e)
            {
                // Any failure, including a missing file, is rethrown as an IOException naming the
                // file, which is the type predictiveCheckbox_Checked catches.
                throw new IOException("Invalid File english-words.txt: " + e.Message, e);
            }

        }

        /// <summary>
        /// Returns the stored list for a known key, or a new empty list otherwise, so callers never
        /// receive null.
        /// </summary>
        public List<string> GetWordList(string Key)
        {
            List<string> WordList = new List<string>();
            if (myDictionary.ContainsKey(Key))
            {
                WordList = myDictionary[Key];
            }
            return WordList;
        }
    }
}
