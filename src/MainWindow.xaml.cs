/*
 * Implements a phone-style keypad with two modes, chosen by the predictive checkbox. In multi-tap
 * mode, repeated presses of one key cycle through its letters, and a one-second timer writes the
 * chosen letter to the text box. In predictive mode, key digits are collected and matched against
 * a word dictionary. In multi-tap, each key's Click handler starts the timer on the first press
 * and moves TypedText forward using the shared NumOfClicks count, while its MouseDoubleClick
 * handler supplies the second letter; the timer tick or a press of a different key appends
 * TypedText. In predictive mode, PressedKeyNumber is looked up through T9Dictionary, the current
 * word is replaced by a candidate, the toggle key steps through candidates, and space or star ends
 * or erases the word. The dictionary is built only when the checkbox is checked, so the predictive
 * paths depend on that having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;

namespace Assignment2
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        //Variables Declared
        private readonly Timer ClickTimer = new Timer();
        /// <summary>
        /// Presses counted in the current multi-tap sequence; it is static and shared by every key,
        /// and the key handlers only reset it to zero inside the first-press branch.
        /// </summary>
        private static int NumOfClicks = 0;
        /// <summary>
        /// True while no letter is pending: the first press of a key sees true, sets it false and
        /// starts the timer, and DetermineTimerEvent sets it back to true once the letter is
        /// written.
        /// </summary>
        private bool isSingleClick;
        /// <summary>
        /// Set on a first press when the system double-click time fits within the timer interval;
        /// the MouseDoubleClick handlers only choose a key's second letter while it is true.
        /// </summary>
        private bool isDoubleClick;
        /// <summary>
        /// Letter or digit the current multi-tap sequence would produce; DetermineTimerEvent
        /// appends it to the text box.
        /// </summary>
        private string TypedText;
        /// <summary>
        /// One-based position in WordValues of the candidate currently shown in predictive mode;
        /// DisplayPredictiveWordList sets it to 1 and each toggle press advances it by one.
        /// </summary>
        private static int ToggleCounter = 0;
        /// <summary>
        /// Sender of the previous key press, compared in CommitOtherKey to tell a repeat of the
        /// same key from a press of another key.
        /// </summary>
        private object LastKey;

        //Creating Word Dictionary

        private T9Dictionary T9;
        /// <summary>
        /// Candidate words for the digits typed so far; null after a space or star press, which
        /// makes the toggle key do nothing until another digit is pressed.
        /// </summary>
        private List<string> WordValues;
        /// <summary>
        /// Digit keys pressed for the current predictive word, for example 228 after pressing 2, 2
        /// and 8; created by InitializeWordDictionary, so it is null until the checkbox has been
        /// checked.
        /// </summary>
        private StringBuilder PressedKeyNumber;
        
        
        public MainWindow()
        {
            InitializeComponent();          
            isSingleClick = true;
            isDoubleClick = false;
            // Interval is in milliseconds, so every multi-tap letter choice has one second from
            // the first press before the tick commits it.
            ClickTimer.Interval = 1000;
            ClickTimer.Tick += DetermineTimerEvent;
        }

        /// <summary>
        /// Reads the word file into a new dictionary and starts an empty digit string; an
        /// IOException from CreateDictionary passes on to predictiveCheckbox_Checked, which turns
        /// predictive mode back off.
        /// </summary>
        public void InitializeWordDictionary()
        {
            PressedKeyNumber = new StringBuilder();
            T9 = new T9Dictionary();
            T9.CreateDictionary();
        }
        /// <summary>
        /// boolean to check state of the check box
        /// </summary>
        /// <returns></returns>
        private bool isPredictiveMode()         
        {
            // IsChecked is a nullable bool, so comparing with true treats an indeterminate null
            // state as not predictive.
            if (predictiveCheckbox.IsChecked == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Event fuction for since click or double click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetermineTimerEvent(object sender, EventArgs e)
        {
            // Runs on each timer tick and from CommitOtherKey; it ends the current sequence so the
            // next press of any key starts a new letter.
            isSingleClick = true;
            isDoubleClick = false;
            // Stopping the timer here keeps the same pending letter from being appended again on
            // the next tick.
            ClickTimer.Stop();
            // Appends whatever the press count has reached by now, e.g. c after three counted
            // presses of key 2.
            TextViewer.AppendText(TypedText);
        }        

        /// <summary>
        /// Commits the letter of the last key when a different key is pressed within the tap time
        /// </summary>
        /// <param name="sender"></param>
        private void CommitOtherKey(object sender)
        {
            // A different key pressed while a letter is still pending writes that letter first, so
            // the new key's first press starts its own sequence instead of continuing the old
            // count.
            if (!isSingleClick && sender != LastKey)
            {
                DetermineTimerEvent(sender, EventArgs.Empty);
            }
            // Recorded on every call, including when nothing was pending.
            LastKey = sender;
        }
        
        /// <summary>
        /// Button 1 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Key 1 has no letters, so in multi-tap mode it writes 1 at once after committing any
            // pending letter; in predictive mode it does nothing.
            if (!isPredictiveMode())
            {
                CommitOtherKey(sender);
                TextViewer.AppendText("1");
            }
        }
        /// <summary>
        /// button 2 function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Key 2 sets the pattern repeated by keys 3 to 9: in multi-tap mode the first press
            // gives the first letter, the double-click event the second, the third counted press
            // the third letter and the fourth the digit; in predictive mode the digit is added to
            // the key string and the candidates are refreshed.
            if(!isPredictiveMode())
            {
                // Must run before the count and the isSingleClick test, since committing another
                // key's letter sets isSingleClick back to true.
                CommitOtherKey(sender);
                NumOfClicks++;
                if (isSingleClick)
                {
                    // The timer runs from the first press only, and later presses do not restart
                    // it, so every letter choice on a key must be made within one second of that
                    // press.
                    ClickTimer.Start();
                    isSingleClick = false;
                    TypedText = "a";

                    // Letters past the first depend on WPF reporting the second press as a
                    // double-click. This branch resets the count only when the system double-click
                    // time is no longer than the timer interval; otherwise isDoubleClick stays
                    // false and the count is not reset.
                    if (SystemInformation.DoubleClickTime <= ClickTimer.Interval)
                    {
                        isDoubleClick = true;
                        // After this reset the second press counts 1 in its Click handler and 2 in
                        // its double-click handler, so the third press reaches 3 and picks c.
                        NumOfClicks = 0;

                    }
                }
                else if(NumOfClicks == 3)
                {
                    TypedText = "c";
                }
                else if (NumOfClicks == 4)
                {
                    // Reached by the fourth counted press, so the key's own digit is typed.
                    TypedText = "2";
                }
            }
            else
            {
                // Predictive mode ignores the multi-tap state; it only extends the digit string
                // and then shows the first matching word in place of the current one.
                PressedKeyNumber.Append('2');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
        }
        /// <summary>
        /// Button 2 Double Click function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Adds the second count of a double press; in predictive mode the Click handler has
            // already handled the press, so nothing happens here.
            if(!isPredictiveMode())
            {
                NumOfClicks++;

                // Only true after a first press made while the system double-click time fits
                // within the timer interval.
                if (isDoubleClick)
                {
                    TypedText = "b";
                }
            }
           
        }

        /// <summary>
        /// Button 3 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if(!isPredictiveMode())
            {
                CommitOtherKey(sender);
                NumOfClicks++;
                if (isSingleClick)
                {
                    ClickTimer.Start();
                    TypedText = "d";

                    isSingleClick = false;

                    // Same test as key 2 with the operands swapped: the system double-click time
                    // must not exceed the one-second interval.
                    if (ClickTimer.Interval >= SystemInformation.DoubleClickTime)
                    {
                        NumOfClicks = 0;
                        isDoubleClick = true;
                    }
                }
                else if (NumOfClicks == 3)
                {
                    TypedText = "f";

                }
                else if (NumOfClicks == 4)
                {
                    TypedText = "3";

                }
            }
            else
            {
                // Appends the key's digit to the predictive string, e.g. pressing 2 then 3 gives
                // 23.
                PressedKeyNumber.Append('3');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
        }

        /// <summary>
        /// Button 3 Double Click function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(!isPredictiveMode())
            {
                NumOfClicks++;
                if (isDoubleClick)
                {
                    TypedText = "e";
                }
            }
        }

        /// <summary>
        /// Button 4 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, RoutedEventArgs e)
        {

            if(!isPredictiveMode())
            {
                CommitOtherKey(sender);
                NumOfClicks++;
              
                if (isSingleClick)
                {
                    ClickTimer.Start();
                    TypedText = "g";
                    isSingleClick = false;

                    if (ClickTimer.Interval >= SystemInformation.DoubleClickTime)
                    {
                        NumOfClicks = 0;
                        isDoubleClick = true;
                    }
                }
                else if (NumOfClicks == 3)
                {
                    TypedText = "i";
                   
                }
                else if (NumOfClicks == 4)
                {
                    TypedText = "4";
                    
                }

            }
            else
            {
                PressedKeyNumber.Append('4');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
        }

        /// <summary>
        /// Button 4 Double Click Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(!isPredictiveMode())
            {
                NumOfClicks++;
                if (isDoubleClick)
                {
                    TypedText = "h";
                }
            }
        }

        /// <summary>
        /// Button 5 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            if(!isPredictiveMode())
            {
                CommitOtherKey(sender);
                NumOfClicks++;
                if (isSingleClick)
                {
                    ClickTimer.Start();
                    TypedText = "j";

                    isSingleClick = false;

                    if (SystemInformation.DoubleClickTime <= ClickTimer.Interval)
                    {
                        isDoubleClick = true;
                        NumOfClicks = 0;
                    }
                }
                else if (NumOfClicks == 3)
                {
                    TypedText = "l";
                }
                else if (NumOfClicks == 4)
                {
                    TypedText = "5";
                }
            }
            else
            {
                PressedKeyNumber.Append('5');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
           
        }

        /// <summary>
        /// Button 5 Double Click Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(!isPredictiveMode())
            {
                NumOfClicks++;
                if (isDoubleClick)
                {
                    TypedText = "k";
                }
            }
        }

        /// <summary>
        /// Button 6 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, RoutedEventArgs e)
        {
            if(!isPredictiveMode())
            {
                CommitOtherKey(sender);
                NumOfClicks++;
                if (isSingleClick)
                {
                    ClickTimer.Start();
                    TypedText = "m";
                    isSingleClick = false;

                    if (SystemInformation.DoubleClickTime <= ClickTimer.Interval)
                    {
                        isDoubleClick = true;
                        NumOfClicks = 0;
                    }
                }
                else if (NumOfClicks == 3)
                {
                    TypedText = "o";
                }
                else if (NumOfClicks == 4)
                {
                    TypedText = "6";
                }
            }
            else
            {
                PressedKeyNumber.Append('6');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
        }

        /// <summary>
        /// Button 6 Double Click Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(!isPredictiveMode())
            {
                NumOfClicks++;
                if (isDoubleClick)
                {
                    TypedText = "n";
                }
            }
        }

        /// <summary>
        /// Button 7 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, RoutedEventArgs e)
        {
            // Key 7 carries four letters, so its count runs one step further than keys 2 to 6: p
            // on the first press, q from the double-click, r at 3, s at 4 and the digit 7 at 5.
            if(!isPredictiveMode())
            {
                CommitOtherKey(sender);
                NumOfClicks++;
                if (isSingleClick)
                {
                    ClickTimer.Start();
                    TypedText = "p";
                    isSingleClick = false;

                    if (SystemInformation.DoubleClickTime <= ClickTimer.Interval)
                    {
                        isDoubleClick = true;
                        NumOfClicks = 0;
                    }
                }
                else if (NumOfClicks == 3)
                {
                    TypedText = "r";
                }
                else if (NumOfClicks == 4)
                {
                    TypedText = "s";
                }
                else if (NumOfClicks == 5)
                {
                    TypedText = "7";
                }
            }
            else
            {
                PressedKeyNumber.Append('7');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
        }

        /// <summary>
        /// Button 7 Double Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(!isPredictiveMode())
            {
                NumOfClicks++;
                // Unlike the other keys, choosing q also requires the system double-click time to
                // be strictly shorter than the timer interval, not merely no longer.
                if (isDoubleClick && SystemInformation.DoubleClickTime < ClickTimer.Interval)
                {
                    TypedText = "q";
                }
            }

        }

        /// <summary>
        /// Button 8 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button8_Click(object sender, RoutedEventArgs e)
        {
            if(!isPredictiveMode())
            {
                CommitOtherKey(sender);
                NumOfClicks++;
                if (isSingleClick)
                {
                    ClickTimer.Start();
                    TypedText = "t";
                    isSingleClick = false;

                    if (SystemInformation.DoubleClickTime <= ClickTimer.Interval)
                    {
                        isDoubleClick = true;
                        NumOfClicks = 0;
                    }
                }
                else if (NumOfClicks == 3)
                {
                    TypedText = "v";
                }
                else if (NumOfClicks == 4)
                {
                    TypedText = "8";
                }
            }
            else
            {
                PressedKeyNumber.Append('8');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
        }

        /// <summary>
        /// Button 8 Double Click Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button8_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(!isPredictiveMode())
            {
                NumOfClicks++;
                if (isDoubleClick)
                {
                    TypedText = "u";
                }
            }
        }

        /// <summary>
        /// Button 9 Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_Click(object sender, RoutedEventArgs e)
        {
            // Key 9 also carries four letters: w first, x from the double-click, y at 3, z at 4
            // and the digit 9 at 5.
            if(!isPredictiveMode())
            {
                CommitOtherKey(sender);
                NumOfClicks++;
                if (isSingleClick)
                {

                    ClickTimer.Start();
                    TypedText = "w";
                    isSingleClick = false;

                    if (SystemInformation.DoubleClickTime <= ClickTimer.Interval)
                    {
                        isDoubleClick = true;
                        NumOfClicks = 0;
                    }
                }
                else if (NumOfClicks == 3)
                {
                    TypedText = "y";
                }
                else if (NumOfClicks == 4)
                {
                    TypedText = "z";
                }
                else if (NumOfClicks == 5)
                {
                    TypedText = "9";
                }
            }
            else
            {
                PressedKeyNumber.Append('9');
                DisplayPredictiveWordList(PressedKeyNumber);
            }
        }

        /// <summary>
        /// Button 9 Double Click Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if(!isPredictiveMode())
            {
                NumOfClicks++;
                if (isDoubleClick)
                {
                    TypedText = "x";
                }
            }
        }

        /// <summary>
        /// Star Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void starButton_Click(object sender, RoutedEventArgs e)
        {
            // Any pending multi-tap letter is written before deleting, so the star key removes
            // that letter rather than letting the timer add it afterwards.
            CommitOtherKey(sender);
            if (!isPredictiveMode() && TextViewer.Text.Length != 0)     //Determins if the users is having predictive off and if the Text Viewer is not empty
            {
                TextViewer.Text = TextViewer.Text.Substring(0, TextViewer.Text.Length - 1);   //removes last character of string 
            }
            else
            {
                // Predictive deletion works a word at a time. A trailing space removes the last
                // finished word, otherwise the word being typed is removed, and text with no space
                // at all is cleared.
                if (isPredictiveMode())
                {
                    var TextString = TextViewer.Text;       //Holds value of the Text Viewer
                    if(TextString.Contains(" "))
                    {
                        if (TextString[TextString.Length - 1]==' ')
                        { 
                            //If the user is not typing a word then the last word and the space after it are removed
                            string[] SplitWords = TextString.Split(' ');
                            // Each pass overwrites the text using the unchanged TextString, so
                            // only the last pass decides the result, and that pass uses the last
                            // word. For example, "hi there " splits into hi, there and an empty
                            // entry, and ends as "hi ".
                            for (int i = 0; i < SplitWords.Length-1; i++)
                            {
                                TextViewer.Text = TextString.Substring(0, TextString.Length - 1 - SplitWords[i].Length);

                            }
                        }
                        // Tests the original TextString, so after the branch above has removed a
                        // word this branch is skipped.
                        if (TextString[TextString.Length - 1] != ' ')
                        {
                            // removes the current word back to the last space
                            StringBuilder NewString = new StringBuilder();
                            TextString = TextViewer.Text;
                            string[] SplitWords = TextString.Split(' ');

                            // Rebuilds every word but the last, each followed by a space, so "hi
                            // th" becomes "hi ".
                            for (int i = 0; i < SplitWords.Length-1;i++ )
                            {
                 
                                NewString.Append(SplitWords[i] + " "); 
                            }
                            TextViewer.Text = NewString.ToString();
                        }
                    }
                    else
                    {
                        //clears everything in the text viewer
                        TextViewer.Text = "";                           
                    }
                    // Clearing the candidates and digits makes the next digit press start a fresh
                    // word, and the toggle key does nothing until then.
                    WordValues = null;
                    PressedKeyNumber = new StringBuilder();

                }

            }
        }

        /// <summary>
        /// Toggle Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // Acts only after a digit press in predictive mode has filled WordValues.
            if (isPredictiveMode() && WordValues != null)
            {
                // DisplayPredictiveWordList set the counter to 1 for the first candidate, so the
                // first toggle moves to the second; once the counter passes the list's length no
                // word matches and the text stays as it is.
                ToggleCounter++;
                var TextString = TextViewer.Text;       //holds Text Viewer value
                if(!TextString.Contains(" "))           //clears text an does not cally anything to text String so that it starts a new string with a space
                {
                    // Walks the list in order to reach the candidate at position ToggleCounter,
                    // e.g. the third word when ToggleCounter is 3.
                    int Counter = 1;
                    foreach (var word in WordValues)
                    {
                        if (ToggleCounter == Counter)
                        {
                            TextViewer.Text = word;
                            break;
                        }
                        Counter++;
                    }
                }
                
                else if (TextString.Contains(" "))      //calling text to a string so that a new word can be appended to old text string if the Text viewer already has text in it
                {
                    // Keeps every word before the last space and replaces only the word being
                    // typed with the chosen candidate.
                    string[] WordsString = TextString.Split(' ');
                    StringBuilder NewString = new StringBuilder("");
                    for (int i = 0; i < WordsString.Length-1; i++)
                    {
                        NewString.Append(WordsString[i] + " ");
                    }
                    int Counter = 1;
                    foreach (var word in WordValues)
                    {
                        if (ToggleCounter == Counter)
                        {
                            TextViewer.Text = NewString.ToString() + word;
                            break;
                        }
                        Counter++;
                    }
                }
                
            }
        }

        /// <summary>
        /// In predictive mode, ends the current word by adding a space after whichever candidate is
        /// shown, then resets the digit string, candidate list and counter for the next word; in
        /// multi-tap mode it types a space.
        /// </summary>
        private void spaceButton_Click(object sender, RoutedEventArgs e)
        {
            if (isPredictiveMode())
            {
                var TextString = TextViewer.Text;           //Holds Text Viewer Value
                var NewText = TextString + " ";             //Adds space after the end of word in Text Viewer
                TextViewer.Text = NewText;                  //Sets new value to Text Viewer

               //reset variables
                ToggleCounter = 0;
                PressedKeyNumber = new StringBuilder();
                WordValues = null;
            }
            else
            {
                // Committing first puts the pending letter in the text ahead of the space.
                CommitOtherKey(sender);
                TextViewer.AppendText(" ");
            }
        }

       

        /// <summary>
        /// Each check rebuilds the dictionary from the word file and starts a new empty digit
        /// string.
        /// </summary>
        private void predictiveCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            if (predictiveCheckbox.IsChecked == true)
            {
                try
                {
                    InitializeWordDictionary();     //calls method after checkbox is checked
                }
                catch (System.IO.IOException ex)
                {
                    //without its words predictive mode would type nothing, so it is left off
                    System.Windows.MessageBox.Show(ex.Message);
                    predictiveCheckbox.IsChecked = false;
                }
            }
        }


        /// <summary>
        /// This method displays a list of predictive words based on the number of key presses
        /// </summary>
        /// <param name="PressedKeyNumber">string builder containing the number of pressed numbers</param>
        public void DisplayPredictiveWordList(StringBuilder PressedKeyNumber)
        {
            // GetWordList never returns null. An unknown digit string gives an empty list, so no
            // word replaces the current one and the text keeps what it showed before.
            WordValues = T9.GetWordList(PressedKeyNumber.ToString());

            var TextString = TextViewer.Text;           //Holds Text Viewer Value
            StringBuilder NewString = new StringBuilder();
            // Text up to and including the last space is kept and only the final word is replaced,
            // e.g. "hi " with digits 228 shows "hi " followed by the first word stored for 228.
            if (TextString.Contains(" "))           //Determines if string value of the text viewer contains a space
            {
                string[] WordsString = TextString.Split(' ');
                // Set to 1 because the first candidate is the one about to be shown; the toggle
                // key moves on from here.
                ToggleCounter = 1;
                for (int i = 0; i < WordsString.Length - 1; i++)
                {
                    NewString.Append(WordsString[i] + " ");
                }
                if (WordValues != null)
                {
                    // The loop breaks after its first pass, so it only takes the list's first
                    // entry when there is one.
                    foreach (var word in WordValues)
                    {
                        TextViewer.Text = NewString.ToString() + word;
                        break;
                    }
                }
            }
            else
            {
                // With no space the whole text is the current word, so it is replaced outright by
                // the first candidate.
                if (!TextViewer.Text.Contains(' '))
                {
                    foreach (var word in WordValues)
                    {
                        TextViewer.Text = word;
                        ToggleCounter = 1;
                        break;
                    }
                }
            }
        }
    }
}
