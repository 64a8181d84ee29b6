using System;
using System.Collections.Generic;
using System.Text;
using Xamarin.Forms;

namespace Numero
{
    public partial class MainPage : ContentPage
	{
        static readonly Dictionary<char, int> Arnum = new Dictionary<char, int>()
        {
            {'٠',0},
            {'١',1},
            {'٢',2},
            {'٣',3},
            {'٤',4},
            {'٥',5},
            {'٦',6},
            {'٧',7},
            {'٨',8},
            {'٩',9}
        };
        static readonly Dictionary<string, int> Abjad = new Dictionary<string, int>()
        {
            {"ا",1},       //alif
            {"ء",1},       //hamza
            {"أ‎‎",1},     //hamza with alif
            {"ـأ‎",1},     //hamza with alif
            {"إ",1},       //hamza with alif
            {"ٱ",1},       //alif wsl
            {"أ",1},       //hamza with alif
            {"آ",1},       //alif with madda
            {"ب",2},       //ba
            {"ـب‎",2},     //ba
            {"ـبـ‎",2},    //ba
            {"بـ",2},      //ba
            {"پ",2},       //pa
            {"ج‎",3},      //jim
            {"ج",3},       //jim
            {"ـج‎‎",3},   //jim
            {"ـجـ‎‎",3},   //jim
            {"جـ",3},      //jim
            {"چ",3},       //ca
            {"د‎",4},      //dal
            {"ـد‎‎",4},    //dal
            {"د",4},       //dal
            {"ه‎",5},      //ha
            {"ه",5},       //ha
            {"ﻫ‎",5},      //ha
            {"ـه‎",5},     //ha
            {"ـهـ‎‎",5},   //ha
            {"هـ‎‎",5},    //ha
            {"و‎",6},      //waw
            {"و",6},       //waw
            {"ؤ",6},       //waw
            {"ز",7},       //zay
            {"ژ",7},       //za
            {"ح‎",8},      //ha
            {"ـح‎",8},     //ha
            {"ـحـ‎",8},    //ha
            {"حـ",8},      //ha
            {"ح",8},       //ha
            {"ط",9},       //ta
            {"ى",10},      //ya
            {"ي",10},      //ya
            {"ئ",10},      //hamza
            {"\uE626",10},      //ya
            {"ك",20},      //kaf
            {"گ",20},      //ga
            {"ل",30},      //lam
            {"ـل‎",30},    //lam
            {"ـلـ‎",30},   //lam
            {"لـ‎",30},    //lam
            {"م",40},      //mim
            {"مـ‍‍",40},   //mim
            {"م‍",40},     //mim
            {"ـ‍م‍ـ",40},  //mim
            {"ـ‍م",40},    //mim
            {"ن",50},      //nun
            {"س‎",60},     //sin
            {"س",60},      //sin
            {"ع",70},      //ayn
            {"ف",80},      //fa
            {"ص‎",90},     //sad
            {"ص",90},      //sad
            {"ق‎",100},    //qaf
            {"ق",100},     //qaf
            {"ر‎",200},    //ra
            {"ر",200},     //ra
            {"ش‎",300},    //shin
            {"ش",300},     //shin
            {"ت‎",400},    //ta
            {"ـت‎",400},   //ta
            {"ـتـ‎‎",400},//ta
            {"تـ‎‎",400},  //ta
            {"ت",400},      //ta
            {"ث",500},      //tha
            {"ـث‎",500},   //tha
            {"ـثـ",500},    //tha
            {"ثـ‎‎",500}, //tha
            {"ة",500},      //ta marbouta
            {"\uE629",500},      //ta marbouta
            {"خ‎",600},    //kha
            {"خ",600},      //kha
            {"ذ‎",700},     //dhal
            {"ذ",700},      //dhal
            {"ض‎",800},     //dhad
            {"ض",800},      //dhad
            {"ظ‎",900},    //za
            {"ظ",900},      //za
            {"غ‎",1000},   //ghayn
            {"غ",1000}    //ghayn
        };
        static readonly Dictionary<string, string> Translit = new Dictionary<string, string>()
        {
            {"إ","'"},
            {"ء","'a"},
            {"أ‎‎","'"},     //hamza with alif
            {"ـأ‎","'a"},     //hamza with alif
            {"ٱ","a"},       //alif wsl
            {"أ","'"},       //hamza with alif
            {"آ","a"},       //alif with madda
            {"ب","b"},       //ba
            {"ـب‎","b"},     //ba
            {"ـبـ‎","b"},     //ba
            {"بـ","b"},       //ba
            {"پ","p"},       //pa
            {"ج‎","j"},      //jim
            {"ج","j"},        //jim
            {"ـج‎‎","j"},   //jim
            {"ـجـ‎‎","j"},   //jim
            {"جـ","j"},       //jim
            {"چ","č"},        //ca
            {"د‎","d"},      //dal
            {"ـد‎‎","d"},    //dal
            {"د","d"},        //dal
            {"ه‎","h"},      //ha
            {"ه","h"},        //ha
            {"ﻫ‎","h"},      //ha
            {"ـه‎","h"},     //ha
            {"ـهـ‎‎","h"},  //ha
            {"هـ‎‎","h"},   //ha
            {"و‎","w"},       //waw
            {"و","w"},        //waw
            {"ؤ","w'"},        //waw
            {"ز","z"},        //zay
            {"ژ","ž"},        //za
            {"ح‎","h"},       //ha
            {"ـح‎","h"},     //ha
            {"ـحـ‎","h"},     //ha
            {"حـ","h"},       //ha
            {"ح","h"},        //ha
            {"ط","tu"},       //ta
            {"ى","y"},        //ya
            {"ي","y"},        //ya
            {"ئ","'"},        //hamza
            {"\uE626","y"},       //ya
            {"ك","k"},        //kaf
            {"گ","g"},        //ga
            {"ل","l"},        //lam
            {"ـل‎","l"},    //lam
            {"ـلـ‎","l"},   //lam
            {"لـ‎","l"},    //lam
            {"م","m"},        //mim
            {"ن","n"},        //nun
            {"س‎","s"},      //sin
            {"س","s"},        //sin
            {"ع","'"},        //ayn
            {"ف","f"},        //fa
            {"ص‎","sw"},     //sad
            {"ص","sw"},      //sad
            {"ق‎","q"},     //qaf
            {"ق","q"},       //qaf
            {"ر‎","r"},     //ra
            {"ر","r"},       //ra
            {"ش‎","sh"},     //shin
            {"ش","sh"},      //shin
            {"ت‎","t"},      //ta
            {"ـت‎","t"},    //ta
            {"ـتـ‎‎","t"},//ta
            {"تـ‎‎","t"},  //ta
            {"ت","t"},        //ta
            {"ث","th"},       //tha
            {"ـث‎","th"},   //tha
            {"ـثـ","th"},    //tha
            {"ثـ‎‎","th"}, //tha
            {"ة","t"},        //ta marbouta
            {"\uE629","t"},       //ta marbouta
            {"خ‎","kh"},    //kha
            {"خ","kh"},      //kha
            {"ذ‎","dh"},     //dhal
            {"ذ","dh"},      //dhal
            {"ض‎","dhh"},     //dhad
            {"ض","dhh"},      //dhad
            {"ظ‎","dz"},    //za
            {"ظ","dz"},      //za
            {"غ‎","gh"},      //ghayn
            {"غ","gh"}       //ghayn
        };
        static readonly List<string> Cmplx = new List<string>()
        {
            "th",
            "tu",
            "sh",
            "sw",
            "kh",
            "dh",
            "dhh",
            "dz",
            "gh"
        };

        static readonly List<string> SunLtrs = new List<string>()
        {
            "ت‎",      //ta
            "ـت‎",    //ta
            "ـتـ‎‎",//ta
            "تـ‎‎",  //ta
            "ت",        //ta
            "ث",       //tha
            "ـث‎",   //tha
            "ـثـ",    //tha
            "ثـ‎‎", //tha
            "ة",        //ta marbouta
            "\uE629",       //ta marbouta
            "د‎",      //dal
            "ـد‎‎",    //dal
            "د",        //dal
            "ذ‎",     //dhal
            "ذ",      //dhal
            "ر‎",     //ra
            "ر",       //ra
            "ز",        //zay
            "ژ",        //za
            "س‎",     //sin
            "س",       //sin
            "ش‎",     //shin
            "ش",      //shin
            "ص‎",     //sad
            "ص",      //sad
            "ض‎",     //dhad
            "ض",      //dhad
            "ظ‎",    //za
            "ظ",      //za
            "ل",        //lam
            "ـل‎",    //lam
            "ـلـ‎",   //lam
            "لـ‎",    //lam
            "ن"         //nun
        };

        static readonly Dictionary<char, string> ArPron = new Dictionary<char, string>()
        {
            {'َ'  ,"a"},
            {'ً'  ,"an"},
            {'ِ'  ,"i"},
            {'ٍ'  ,"in"},
            {'ُ'  ,"u"},
            {'ٌ'  ,"un"},
            {'ٰ'  ,"a"},
            {'ٖ'  ,"ee"},
            {'ٔ'  ,"'a"},
            {'ٕ'  ,"'i"},
            {'ٓ'  ,"a"},
            {'ۛ'  ,"∴"},
            {'ۡ'  ,""},
            {'ـ'  ,""},
            {'ۚ'  ,"!J!"},
            {'ۘ'  ,"!M!"},
            {'ۙ'  ,"!L!"},
            {'ۖ'  ,"!$!"},
            {'ۗ'  ,"!Ql!"},
        };
        
        static readonly Dictionary<char, string> ArPunc = new Dictionary<char, string>()
        {
            {'َ'  ,"f"},
            {'ً'  ,"fn"},
            {'ِ'  ,"k"},
            {'ٍ'  ,"kn"},
            {'ُ'  ,"d"},
            {'ٌ'  ,"dn"},
            {'ْ'  ,"s"},
            {'ّ'  ,"t"},
            {'ٰ'  ,"af"},
            {'ٖ'  ,"ak"},
            {'ٔ'  ,"h"},
            {'ٕ'  ,"kh"},
            {'ٓ'  ,"m"},
            {'ۛ'  ,"∴"},
            {'ۚ'  ,"J"},
            {'ۘ'  ,"M"},
            {'ۙ'  ,"L"},
            {'ۖ'  ,"$"},
            {'ۗ'  ,"Ql"},
        };

        static StringBuilder TextCache = new StringBuilder();
        static StringBuilder wo = new StringBuilder();           //hold Words
        static StringBuilder fo = new StringBuilder();           //hold chars n punctuation
        static int Total = 0;     //abjad equivalent of wo string
        static int letterValue = 0;     //letter value hold the abjad numeric value
        static int letterCount = 0;     //number of letters /fo
        static int wordCount = 0;     //number of words /wo
        static int combined;    //wo score
        static bool isNumber = false;     //shows if a wo is number to be added to a wo
        static int number;     //holds numeric value of a array element at a specific iteration

        public MainPage()
        {
            InitializeComponent();
        }

        protected void Clear(object sender, EventArgs e)
        {
            wo.Clear();          
            fo.Clear();
            Total = 0;
            letterValue = 0;
            letterCount = 0;
            wordCount = 0;
            combined = 0;
            isNumber = false;
            number = 0;
            TextCache.Clear();

            TextView.Text = string.Empty;
            OutputBuffer.Text = string.Empty;
        }

        protected void BackSpace(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(TextView.Text))
            {
                TextView.Text = TextView.Text.Substring(0, TextView.Text.Length - 1);
            }
        }

        protected void AppendText(string input)
        {
            TextCache.Append(TextView.Text);
            TextCache.Append(input);
            TextView.Text = TextCache.ToString();
            TextCache.Clear();
        }

        protected void OnButtonClicked(object sender, EventArgs e)
        {
            var Btn = (Button)sender;

            AppendText(Btn.Text);
        }

        protected void Spacebar(object sender, EventArgs e)
        {
            AppendText(" ");
        }

        protected void ReturnLine(object sender, EventArgs e)
        {
            AppendText("\r\n");
        }

        protected void AbjdThs(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(TextView.Text))
            {
                OutputBuffer.Text = "No Input!";
                return;
            }
            letterCount = 0;
            Total = 0;
            fo.Append("Letter(s): ");

            string input = TextView.Text.Replace("\r\n", "╟").Trim();

            // Iterating letter by letter
            for (int i = 0; i < input.Length; i++)
            {
                char character = input[i];
                if (character == '╟')
                {
                    wo.Append('╤');
                    fo.AppendLine("-");
                }
                else if (character == ' ' && (wo.Length == 0 || wo.ToString(wo.Length - 1, 1) != "╤"))
                {
                    fo.Append(" -");
                    wo.Append('╤');
                }
                else if (character <= 255) fo.Append(character);
                else if (Arnum.ContainsKey(character)) fo.Append(character);
                else if (ArPunc.ContainsKey(character)) fo.Append(ArPunc[character]);
                else if (Abjad.ContainsKey(character.ToString()))
                {
                    letterCount++;
                    letterValue = Abjad[character.ToString()];
                    Total += letterValue;
                    wo.Append(' ');
                    wo.Append(letterValue);
                    fo.Append(' ');                  //add space
                    fo.Append(letterValue);                  //add numval
                }
                else if (character != '\u200E')fo.Append(" ?U+" + (int)character + "?");         //add other characters
            }
            wordCount = 0;

            //iterate huroof
            fo.Append("\r\nWord(s): ");
            foreach (string s in wo.ToString().Split('╤'))
            {
                if (!(s.Length == 0 || s.Trim().Length == 0))
                {
                    wordCount++;
                    List<int> NumList = new List<int>();
                    foreach (string NumString in s.Split(' '))
                    {
                        isNumber = int.TryParse(NumString, out number);
                        if (isNumber) NumList.Add(number);
              
                    }
                    combined = 0;
                    foreach (int i in NumList)
                    {
                        combined += i;
                    }
                    if(combined != 0) fo.Append(" " + combined);                //append combined numbers

                }

            } 
            wo.Clear();

            fo.Append($"\r\nA total of {letterCount} letter(s), {wordCount} word(s)");     //add letter count
            fo.Append("\r\nEquals: " + Total);    //add Abjadnum total

            OutputBuffer.Text = fo.ToString();    //move all stringbuilder contents to OutputBuffer

            fo.Clear();
        }

        protected void TrnslitThs(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(TextView.Text))
            {
                OutputBuffer.Text = "No Input!";
                return;
            }

            fo.Append("Rough Transliteration: ");

            int index;
            char prev = ' '; // start with space
            string letter;
            string fostring;
            string trimmedinput = TextView.Text.Trim();
            for (int i = 0; i < trimmedinput.Length; i++)
            {
                char character = trimmedinput[i];
                letter = character.ToString();
                //Check for word or special char
                if (character == ' ' && prev != ' ') fo.Append(' '); //Add space if not already there
                else if (character <= 255) fo.Append(character);
                else if (character == '╟')fo.AppendLine();
                //check for tash'deed
                else if (character == 'ّ')
                {
                    if (Translit.ContainsKey(prev.ToString()) && !Cmplx.Contains(Translit[prev.ToString()]))
                    {
                        fo.Append(Translit[prev.ToString()]);
                    }
                    else fo.Append('^');
                    index = fo.Length;

                    if (fo.ToString(index - 3, 3) == " ll") //if last 3 chars are " ll" before this write
                    {
                        fo.Remove(index - 3, 3);          //remove " ll"
                        fo.Append("-ll");                 //convert that to "-ll"
                    }
                    else if (fo.ToString(index - 3, 3) == "lll") //if last 3 letters is "lll" before this write
                    {
                        fo.Remove(index - 1, 1);           //remove the extra "l"
                    }
                }
                //Sukoon
                else if (character == 'ْ')
                {
                    fostring = fo.ToString().Trim();
                    string fostringLast = fostring.Substring(fostring.Length - 1);
                    //If last letter was vowel (check) 
                    if (!(fo.ToString(fo.Length - 1, 1) == "'") && ((fostringLast == "a") || (fostringLast == "i") || (fostringLast == "u")))
                    {
                        fo.Append("'");          //append "'" after the vowel
                    }
                }
                // Add transliteration if available
                else if (Translit.ContainsKey(letter))
                {
                    index = fo.Length;
                    string translitLetter = Translit[letter];
                    fostring = fo.ToString(index - 2, 2);
                    //If this is a sun letter after an "l" not preceded by a vowel, replace the last 2 chars with "-" + letter
                    if ((fo.ToString(index - 1, 1) == "l") && SunLtrs.Contains(letter) && fostring != "il" && fostring != "ul" && fostring != "al" && fostring != ")l")
                    {
                        fo.Remove(index - 2, 2);          //remove last 2 chars
                        fo.Append("-" + translitLetter);    //convert that to "-" + letter

                    }
                    else if ((fo.ToString(index - 2, 2) == " l"))  //if previous letter is space follwed by "l" execute this write
                    {
                        fo.Remove(index - 2, 2);          //remove l
                        fo.Append("-l" + translitLetter);    //convert that to "-l" + letter

                    }
                    else  fo.Append(translitLetter);    //append letter as usual
                }
                else if (character == 'ا')
                {
                    fostring = fo.ToString().Trim();
                    string fostringLast = fostring.Substring(fostring.Length - 1);
                    if ((fostringLast != "a") && (fostringLast != "i") && (fostringLast != "u"))
                    {
                        fo.Append("(a)");           //if last letter was not vowel, this is long vowel so write "(a)"
                    }
                }
                //vowel marks and other signs
                else if (ArPron.ContainsKey(character)) fo.Append(ArPron[character]);
                //If it's not of and of the above categories
                else if (character != '\u200E') fo.Append("?U+" + (int)character + "?");

                prev = character;
            }
            OutputBuffer.Text = fo.ToString();
            fo.Clear();

        }
    }
}
