/*
 * Checks the key rules of MyNumericTextBox for each InputType, and of MyComboBox when MyReadOnly
 * is set. The probe subclasses reach the protected OnKeyPress, set up the text and selection
 * first, and report a key as taken when the handler leaves Handled false.
 */
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using Xunit;

namespace UtilityTests
{
    /// <summary>The input rules of MyNumericTextBox (by InputType) and MyComboBox.MyReadOnly.</summary>
    public class NumericTextBoxTests
    {
        private class NumericProbe : MyNumericTextBox
        {
            /// <summary>Types one character at the caret (replacing the selection); true when the box takes it.</summary>
            public bool Type(string text, int selStart, int selLength, char ch)
            {
                // The text is set before the selection because the rules depend on the caret
                // position and the selected characters.
                Text = text;
                Select(selStart, selLength);
                KeyPressEventArgs e = new KeyPressEventArgs(ch);
                OnKeyPress(e);
                return !e.Handled;
            }
        }

        private class ComboProbe : MyComboBox
        {
            public bool Type(char ch)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(ch);
                OnKeyPress(e);
                return !e.Handled;
            }
        }

        [Fact]
        public void DecimalTakesASignedNumberAndNothingElse()
        {
            NumericProbe box = new NumericProbe();
            // A new box has the Decimal type by default.
            Assert.Equal(MyNumericTextBox.NumericTextBoxType.Decimal, box.InputType);
            Assert.True(box.Type("", 0, 0, '-'));
            Assert.True(box.Type("-12", 3, 0, '.'));
            Assert.True(box.Type("-12.5", 5, 0, '7'));
            // A second decimal point and a minus sign away from the start are refused, and so are
            // letters.
            Assert.False(box.Type("12.5", 4, 0, '.'));
            Assert.False(box.Type("12", 1, 0, '-'));
            Assert.False(box.Type("12", 2, 0, 'a'));
            // Backspace and the other control keys always pass.
            Assert.True(box.Type("12", 2, 0, '\b'));
        }

        [Theory]
        [InlineData(MyNumericTextBox.NumericTextBoxType.Money)]
        [InlineData(MyNumericTextBox.NumericTextBoxType.Currency)]
        public void AmountsTakeTwoDecimalsAtMost(MyNumericTextBox.NumericTextBoxType type)
        {
            NumericProbe box = new NumericProbe();
            box.InputType = type;
            Assert.True(box.Type("12.3", 4, 0, '4'));
            // A third decimal at the end is refused.
            Assert.False(box.Type("12.34", 5, 0, '5'));
            // Digits before the point stay free, and typing over the selected decimals is allowed.
            Assert.True(box.Type("12.34", 0, 0, '9'));
            Assert.True(box.Type("12.34", 3, 2, '5'));
        }

        [Fact]
        public void ReadOnlyComboTakesNoTyping()
        {
            ComboProbe combo = new ComboProbe();
            // Typing passes until MyReadOnly is set. After that even Backspace is refused, unlike
            // in the numeric box.
            Assert.True(combo.Type('a'));
            combo.MyReadOnly = true;
            Assert.False(combo.Type('a'));
            Assert.False(combo.Type('\b'));
        }
    }
}
