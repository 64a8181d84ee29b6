/*
 * Xunit tests that start the app through the launcher stub and drive MainPage only by tapping its
 * buttons, found by their text, or by setting the editor's text directly. Each then checks the
 * Editor named TextView or the Label named OutputBuffer. Xunit builds a new instance for every
 * test, so the constructor starts the app again each time. Type maps a space to the Space key and
 * any other character to the key labelled with it, so every character typed that way needs a key.
 */
using Numero.Stubs;
using Xamarin.Forms;
using Xunit;

namespace Numero.Tests
{
    // One class: MainPage keeps its state in static fields, so these tests must not run in parallel.
    public class MainPageTests
    {
        readonly Page page;
        readonly Editor textView;
        readonly Label outputBuffer;

        public MainPageTests()
        {
            Launcher.Start();
            page = Application.Current.MainPage;
            textView = page.FindByName<Editor>("TextView");
            outputBuffer = page.FindByName<Label>("OutputBuffer");
        }

        /// <summary>
        /// Key gives null when no button shows that text, so tapping an unknown key throws
        /// NullReferenceException.
        /// </summary>
        void Tap(string key) => Launcher.Key(page, key).SendClicked();

        void Type(string text)
        {
            foreach (char c in text) Tap(c == ' ' ? "Space" : c.ToString());
        }

        [Fact]
        public void StartShowsMainPage()
        {
            Assert.IsType<App>(Application.Current);
            Assert.IsType<MainPage>(Application.Current.MainPage);
        }

        [Fact]
        public void KeysEnterText()
        {
            Tap("Backspace");
            Type("ب س");
            Tap("Return");
            Assert.Equal("ب س\r\n", textView.Text);
            Tap("Clear");
            Tap("Backspace");
            Assert.Equal("", textView.Text);
            Type("بس");
            Tap("Backspace");
            Assert.Equal("ب", textView.Text);
        }

        [Fact]
        public void AbjadOfBasmala()
        {
            Type("بسم الله الرحمن الرحيم");
            Tap("Abjad");
            // Word sums: 2+60+40=102, 1+30+30+5=66, 1+30+200+8+40+50=329 and 1+30+200+8+10+40=289.
            // Together they give 786 from 3+4+6+6=19 letters.
            Assert.Equal("Letter(s):  2 60 40 - 1 30 30 5 - 1 30 200 8 40 50 - 1 30 200 8 10 40\r\n" +
                "Word(s):  102 66 329 289\r\nA total of 19 letter(s), 4 word(s)\r\nEquals: 786", outputBuffer.Text);
        }

        [Fact]
        public void AbjadPartsWordsAtReturnAndReadsGhayn()
        {
            Type("بسم");
            Tap("Return");
            Type("غ");
            Tap("Abjad");
            // Return starts a new word, so بسم (102) and غ (1000) count as 2 words totalling 1102.
            Assert.EndsWith("Word(s):  102 1000\r\nA total of 4 letter(s), 2 word(s)\r\nEquals: 1102", outputBuffer.Text);
        }

        [Fact]
        public void AbjadOfPastedTextSkipsMarksAndReadsPrivateUse()
        {
            textView.Text = "ب\u200E\uE626";
            Tap("Abjad");
            // The mark U+200E adds nothing, and U+E626 counts 10, giving 2+10=12.
            Assert.Equal("Letter(s):  2 10\r\nWord(s):  12\r\nA total of 2 letter(s), 1 word(s)\r\nEquals: 12", outputBuffer.Text);
        }

        [Fact]
        public void Transliterate()
        {
            Type("كتاب ر\u064Eب\u0651\u0650 الش\u0651\u064Eم\u0652س\u0650");
            Tap("Transliterate");
            Assert.Equal("Rough Transliteration: kt(a)b rabbi-sh^amsi", outputBuffer.Text);
            Tap("Clear");
            Type("ر\u064Eب\u064E\u0651");
            Tap("Transliterate");
            Assert.Equal("Rough Transliteration: raba^", outputBuffer.Text);
        }

        [Theory]
        [InlineData("Abjad")]
        [InlineData("Transliterate")]
        public void EmptyInputSaysNoInput(string key)
        {
            Tap("Clear");
            Tap(key);
            Assert.Equal("No Input!", outputBuffer.Text);
        }
    }
}
