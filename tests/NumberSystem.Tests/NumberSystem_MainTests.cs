/*
 * Drives the main window by choosing an option, typing input, clicking convert and reading the
 * result box. Meanwhile a Windows Forms timer closes any other form that opens and records its
 * title. Parallel runs are turned off because Application.OpenForms is shared by the whole
 * process, so one test's timer could close another test's forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NumberSystem.Tests
{
    public class NumberSystem_MainTests
    {
        // Runs the action and closes each message box it shows; returns their texts.
        internal static List<string> CloseMessageBoxes(Action action)
        {
            List<string> shown = new List<string>();
            // Windows Forms timers tick through the UI thread's message loop, so this one fires
            // while a modal dialog pumps messages during the action.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the forms first, because Close removes them from OpenForms while
                // the loop is still running.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is NumberSystem_Main)).ToList())
                {
                    shown.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }

        private static string Run(NumberSystem_Main window, converterOption option, string input)
        {
            window.optionBox.SelectedItem = option;
            window.inputBox.Text = input;
            window.convertButton.PerformClick();
            return window.resultBox.Text;
        }

        [Theory]
        [InlineData(converterOption.DecBin, "10", "1010")]
        [InlineData(converterOption.DecHex, "255", "FF")]
        [InlineData(converterOption.DecOct, "8", "10")]
        [InlineData(converterOption.BinDec, "1011", "11")]
        [InlineData(converterOption.HecDec, "FF", "255")]
        [InlineData(converterOption.OctDec, "17", "15")]
        internal void ConvertShowsTheSelectedConversion(converterOption option, string input, string expected)
        {
            using (NumberSystem_Main window = new NumberSystem_Main())
            {
                window.Show();
                CloseMessageBoxes(() => Assert.Equal(expected, Run(window, option, input)));
            }
        }

        [Fact]
        public void EmptyEntryShowsMessageAndLeavesResultEmpty()
        {
            using (NumberSystem_Main window = new NumberSystem_Main())
            {
                window.Show();
                // This earlier conversion fills the result box, so the next step shows that an
                // empty entry clears it.
                Run(window, converterOption.DecOct, "8");
                string result = null;
                Assert.Single(CloseMessageBoxes(() => result = Run(window, converterOption.DecBin, "")));
                Assert.Equal("", result);
                Assert.True(window.Visible);
            }
        }

        [Fact]
        public void BaseToDecReadsItsBaseAndRejectsABadDigit()
        {
            // FF in base 16 is 15*16+15 = 255.
            CloseMessageBoxes(() => Assert.Equal("255", Octal_Dec_Hex_Bin_Converter.BaseToDec("FF", 16)));
            string result = null;
            // The digit 2 is invalid in base 2, so the call shows one box and returns an empty
            // result.
            Assert.Single(CloseMessageBoxes(() => result = Octal_Dec_Hex_Bin_Converter.BaseToDec("102", 2)));
            Assert.Equal("", result);
        }
    }
}
