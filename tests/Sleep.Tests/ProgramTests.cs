using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace sleep.Tests {
    // Console is process-wide, so every test of the program stays in this one class.
    public class ProgramTests {
        // Runs the program's own entry point on the typed lines and returns the lines it printed.
        private static string[] Run(params string[] typed) {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(string.Join("\n", typed) + "\n"));
            Console.SetOut(output);
            // Invariant culture makes scores print as 4.5, since some cultures would print a comma
            // instead.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assembly.Load("Sleep").EntryPoint.Invoke(null, new object[] { new string[0] });
            // Console.WriteLine ends lines with Environment.NewLine, so the last element after the
            // split is an empty string.
            return output.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void RatesBerryType() {
            // Adamant +1.5, Berry Finding S +3, Ingredient Finder M -1, Helping Speed S +1
            string[] lines = Run("Pikachu", "1", "2", "1", "9", "8", "n");
            Assert.Contains("Score of 8 its the highest score", lines);
            // 1.5 + 3 - 1 + 1 = 4.5.
            Assert.Contains("Your Pikachu have a score of 4.5", lines);
        }

        [Fact]
        public void RatesIngredientType() {
            // Calm -1, Ingredient Finder M +2, Inventory Up L +1.5, Helping Speed S +1
            string[] lines = Run("Bulbasaur", "2", "13", "9", "11", "8", "n");
            Assert.Contains("Score of 7 its the highest score", lines);
            // -1 + 2 + 1.5 + 1 = 3.5.
            Assert.Contains("Your Bulbasaur have a score of 3.5", lines);
        }

        [Fact]
        public void RatesSkillType() {
            // Rash -1.5, Skill Trigger S +1, Skill Level Up S +.5, Skill Trigger M +2
            string[] lines = Run("Wigglytuff", "3", "11", "18", "16", "17", "n");
            Assert.Contains("Add +.5 if you have Inventory Up at lvl 75", lines);
            // -1.5 + 1 + .5 + 2 = 2.
            Assert.Contains("Your Wigglytuff have a score of 2", lines);
        }

        [Fact]
        public void ChecksAnotherPokemonUntilAnswerIsNotYes() {
            string[] lines = Run("Pikachu", "1", "2", "1", "9", "8", "y", "Bulbasaur", "2", "13", "9", "11", "8", "maybe");
            Assert.Contains("Your Pikachu have a score of 4.5", lines);
            Assert.Contains("Your Bulbasaur have a score of 3.5", lines);
            // Second to last, because the last element is the empty string after the final
            // newline.
            Assert.EndsWith("maybe is not a valid option, the program will end", lines[lines.Length - 2]);
        }

        [Fact]
        public void AsksAgainOnWordsAndOutOfRangeNumbers() {
            // Each rejected entry is followed by the answers from RatesBerryType, so the score
            // stays 4.5.
            string[] lines = Run("Pikachu", "one", "4", "1", "26", "2", "0", "1", "9", "8", "n");
            Assert.Contains("Type: Only numbers", lines);
            Assert.Contains("Type: 4 is not a valid option", lines);
            Assert.Contains("Nature: 26 is not a valid option", lines);
            Assert.Contains("lvl 10 skill: 0 is not a valid option", lines);
            Assert.Contains("Your Pikachu have a score of 4.5", lines);
        }
    }
}
