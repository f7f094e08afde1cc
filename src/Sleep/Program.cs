/*
 * Repeatedly asks on the console for a name, a type, a nature and three skills, then scores that
 * combination and prints the score. Main drives the loop. SelectType, SelectNature and GetSkill
 * each turn a 1-based menu number back into a list entry, and all three rely on GetNum to keep
 * prompting until the input parses as an int. The chosen type picks one of three scoring methods.
 * Each method sums fixed weights for the nature and for each skill, and prints a guide for reading
 * the score. The skill list is a static field, so the menu printed in Main and the lookup in
 * GetSkill share one order.
 */
using System;
using System.Collections.Generic;
namespace sleep {
    class Program {
        
        /// <summary>
        /// Menu number n shown in Main maps to index n-1 in GetSkill, so the order here decides
        /// what each number means. The scoring methods match these exact strings, so renaming an
        /// entry without changing those comparisons makes that skill add nothing to any score.
        /// </summary>
        private static List<string> pokeSkills = new List<string> {"Berry Finding S","Dream Shard Bonus","Energy Recovery Bonus","Energy Recovery M","Energy Recovery S","Helping Bonus","Helping Speed M","Helping Speed S","Ingredient Finder M","Ingredient Finder S","Inventory Up L","Inventory Up M","Inventory Up S","Research EXP Bonus","Skill Level Up M","Skill Level Up S","Skill Trigger M","Skill Trigger S","Sleep EXP Bonus"};
        /// <summary>
        /// Each pass of the loop scores one entry. Only the answer "y" starts another pass, and any
        /// other answer returns and ends the program.
        /// </summary>
        static void Main(string[] args) {
            while (true) {
                Console.Write("Pokemon: ");
                // The name is used only in the final message, so an empty line is accepted.
                string poke = Console.ReadLine();
                string pokeType = SelectType();
                string nature = SelectNature();

                // Numbering starts at 1 so the printed numbers match the 1-based input that
                // GetSkill subtracts one from.
                int i = 1;
                Console.WriteLine("Skills: ");
                foreach(string skill in pokeSkills) {
                    Console.WriteLine(string.Format("({0}) {1}", i, skill));
                    i++;
                }

                // The numbers 10, 25 and 50 only appear in the prompt text and play no part in
                // scoring. The same skill may be picked more than once, and each pick is weighted
                // separately.
                string skill1 = GetSkill(10);
                string skill2 = GetSkill(25);
                string skill3 = GetSkill(50);

                double outcome;
                // SelectType returns only one of its three strings, so the final else always means
                // "Skill".
                if (pokeType == "Berry") {
                    outcome = BerryType(nature, skill1, skill2, skill3);
                }
                else if (pokeType == "Ingredient") {
                    outcome = IngredientType(nature, skill1, skill2, skill3);
                }
                else {
                    outcome = SkillType(nature, skill1, skill2, skill3);
                }

                // The scoring method has already written its guide lines, so the score appears
                // below them.
                Console.WriteLine(string.Format("Your {0} have a score of {1}", poke, outcome));

                Console.WriteLine();
                Console.Write("Do you want to check another pokemon (y/n)? ");
                string choice =  Console.ReadLine();
                // The comparison is exact and case-sensitive, so "Y" or "yes" falls to the last
                // branch and ends the program.
                if (choice == "y") {
                    continue;
                } else if(choice == "n") {
                    return;
                }
                else {
                    Console.WriteLine(choice + " is not a valid option, the program will end");
                    return;
                }
            }
        }

        /// <summary>
        /// Reprints the whole menu after every rejected number, and returns only once a number is
        /// in range.
        /// </summary>
        private static string SelectType() {
            List<string> types = new List<string> {"Berry","Ingredient","Skill"};
            int i;
            while (true) {
                i = 1;
                Console.WriteLine("Types: ");
                foreach (string t in types) {
                    Console.WriteLine(string.Format("({0}) {1}", i, t));
                    i++;
                }
                int num = GetNum("Type: ");
                // Accepts 1 to Count. For example, 3 gives types[2], which is "Skill", while 0 or
                // 4 is rejected and the loop shows the menu again.
                if(num > 0 && num < types.Count+1) {
                    return types[num-1];
                }
                else {
                    Console.WriteLine(string.Format("{0} is not a valid option", num));
                }
            }
        }
        private static string SelectNature() {
            // The order only sets the menu numbers, because scoring matches natures by name. A
            // nature that a scoring method does not list, such as Bashful in BerryType, leaves
            // that score unchanged.
            List<string> natures = new List<string> { "Lonely", "Adamant", "Naughty", "Brave", "Bold", "Impish", "Lax", "Relaxed", "Modest", "Mild", "Rash", "Quiet", "Calm", "Gentle", "Careful", "Sassy", "Timid", "Hasty", "Jolly", "Naive", "Bashful", "Hardy", "Docile", "Quirky", "Serious" };
            int i;
            while (true) {
                i = 1;
                Console.WriteLine("Natures:");
                foreach (string n in natures) {
                    Console.WriteLine(string.Format("({0}) {1}", i, n));
                    i++;
                }
                int num = GetNum("Nature: ");
                if (num > 0 && num < natures.Count+1) {
                    return natures[num-1];
                }
                else {
                    Console.WriteLine(string.Format("{0} is not a valid option", num));
                }
            }
        }
        /// <summary>
        /// Unlike the type and nature menus, the skill menu is not reprinted on bad input, because
        /// Main printed it once before the three calls.
        /// </summary>
        private static string GetSkill(int lvl) {
            while (true) {
                int num = GetNum(string.Format("lvl {0} skill: ", lvl));
                // Same 1-to-Count bound as the other menus. With 19 skills, 19 returns "Sleep EXP
                // Bonus" and 20 is rejected.
                if (num>0 && num < pokeSkills.Count + 1) {
                    return pokeSkills[num - 1];
                }
                else {
                    Console.WriteLine(string.Format("{0} is not a valid option", num));
                }
            }
        }
        /// <summary>
        /// Starts from 0, adds a nature weight between -1.5 and +1.5, then adds one weight per
        /// skill. For example, Adamant with Berry Finding S, Helping Bonus and Ingredient Finder M
        /// gives 1.5 + 3 + 2 - 1 = 5.5.
        /// </summary>
        private static double BerryType(string nature, string skill1, string skill2, string skill3) {
            double outcome = 0;
            if (nature == "Adamant") {
                outcome = outcome + 1.5;
            }
            else if (nature == "Naughty" || nature == "Brave" || nature == "Impish") {
                outcome = outcome + 1;
            }
            else if (nature == "Lonely" || nature == "Lax" || nature == "Relaxed" || nature == "Careful" || nature == "Jolly") {
                outcome = outcome + .5;
            }
            else if (nature == "Bold" || nature == "Rash" || nature == "Quiet" || nature == "Gentle" || nature == "Hasty") {
                outcome = outcome - .5;
            }
            else if (nature == "Mild" || nature == "Calm" || nature == "Timid") {
                outcome = outcome - 1;
            }
            else if (nature == "Modest") {
                outcome = outcome - 1.5;
            }

            // Each skill block is an else-if chain, so one skill adds at most one weight, and
            // skills not named here add 0. The three blocks are identical apart from the variable
            // they test.
            if (skill1 == "Berry Finding S") {
                outcome = outcome + 3;
            }
            else if (skill1 == "Helping Bonus" || skill1 == "Helping Speed M") {
                outcome = outcome + 2;
            }
            else if (skill1 == "Helping Speed S") {
                outcome = outcome + 1;
            }
            else if (skill1 == "Ingredient Finder S") {
                outcome = outcome - .5;
            }
            else if (skill1 == "Ingredient Finder M") {
                outcome = outcome - 1;
            }

            if (skill2 == "Berry Finding S") {
                outcome = outcome + 3;
            }
            else if (skill2 == "Helping Bonus" || skill2 == "Helping Speed M") {
                outcome = outcome + 2;
            }
            else if (skill2 == "Helping Speed S") {
                outcome = outcome + 1;
            }
            else if (skill2 == "Ingredient Finder S") {
                outcome = outcome - .5;
            }
            else if (skill2 == "Ingredient Finder M") {
                outcome = outcome - 1;
            }

            if (skill3== "Berry Finding S") {
                outcome = outcome + 3;
            }
            else if (skill3== "Helping Bonus" || skill3 == "Helping Speed M") {
                outcome = outcome + 2;
            }
            else if (skill3 == "Helping Speed S") {
                outcome = outcome + 1;
            }
            else if (skill3 == "Ingredient Finder S") {
                outcome = outcome - .5;
            }
            else if (skill3 == "Ingredient Finder M") {
                outcome = outcome - 1;
            }
            // Printed before returning so the guide appears just above the score line that Main
            // writes.
            Console.WriteLine("");
            Console.WriteLine("Score of 3 its Usable");
            Console.WriteLine("Score of 5 its Keeper");
            Console.WriteLine("Score of 8 its the highest score");
            return outcome;
        }
        /// <summary>
        /// Same shape as BerryType with a different table: nature weights run from -1 to +1. For
        /// example, Quiet with Ingredient Finder M, Inventory Up L and Inventory Up S gives 1 + 2 +
        /// 1.5 + 0.5 = 5.
        /// </summary>
        private static double IngredientType(string nature, string skill1, string skill2, string skill3) {
            double outcome = 0;
            // Natures not named in any branch, such as Adamant, Modest or Sassy, add nothing here.
            if (nature == "Naughty" || nature == "Brave" || nature == "Mild" || nature == "Rash" || nature == "Quiet") {
                outcome = outcome + 1;
            }
            else if (nature == "Lonely" || nature == "Lax" || nature == "Relaxed") {
                outcome = outcome + .5;
            }
            else if (nature == "Bold" || nature == "Impish" || nature == "Gentle" || nature == "Hasty") {
                outcome = outcome - .5;
            }
            else if (nature == "Calm" || nature == "Careful" || nature == "Timid" || nature == "Jolly") {
                outcome = outcome - 1;
            }

            // Skills outside these four groups, such as Dream Shard Bonus, add 0. The same table
            // is repeated for skill2 and skill3.
            if (skill1 == "Ingredient Finder M" || skill1 == "Helping Bonus" || skill1 == "Helping Speed M" || skill1 == "Berry Finding S") {
                outcome = outcome + 2;
            }
            else if (skill1 == "Ingredient Finder S" || skill1 == "Helping Speed S" || skill1 == "Inventory Up M") {
                outcome = outcome + 1;
            }
            else if (skill1 == "Inventory Up L") {
                outcome = outcome + 1.5;
            }
            else if (skill1 == "Inventory Up S") {
                outcome = outcome + .5;
            }

            if (skill2 == "Ingredient Finder M" || skill2 == "Helping Bonus" || skill2 == "Helping Speed M" || skill2 == "Berry Finding S") {
                outcome = outcome + 2;
            }
            else if (skill2 == "Ingredient Finder S" || skill2 == "Helping Speed S" || skill2 == "Inventory Up M") {
                outcome = outcome + 1;
            }
            else if (skill2 == "Inventory Up L") {
                outcome = outcome + 1.5;
            }
            else if (skill2 == "Inventory Up S") {
                outcome = outcome + .5;
            }

            if (skill3 == "Ingredient Finder M" || skill3 == "Helping Bonus" || skill3 == "Helping Speed M" || skill3 == "Berry Finding S") {
                outcome = outcome + 2;
            }
            else if (skill3 == "Ingredient Finder S" || skill3 == "Helping Speed S" || skill3 == "Inventory Up M") {
                outcome = outcome + 1;
            }
            else if (skill3 == "Inventory Up L") {
                outcome = outcome + 1.5;
            }
            else if (skill3 == "Inventory Up S") {
                outcome = outcome + .5;
            }
            Console.WriteLine("");
            Console.WriteLine("Score of 3 its Usable");
            Console.WriteLine("Score of 5 its Keeper");
            Console.WriteLine("Score of 7 its the highest score");
            return outcome;
        }
        /// <summary>
        /// Nature weights run from -1.5 to +1.5. For example, Careful with Skill Trigger M, Skill
        /// Trigger S and Skill Level Up S gives 1.5 + 2 + 1 + 0.5 = 5.
        /// </summary>
        private static double SkillType(string nature, string skill1, string skill2, string skill3) {
            double outcome = 0;
            if (nature == "Careful" || nature == "Sassy") {
                outcome = outcome + 1.5;
            }
            else if (nature == "Brave" || nature == "Adamant" || nature == "Gentle") {
                outcome = outcome + 1;
            }
            else if (nature == "Lonely" || nature == "Impish" || nature == "Relaxed" || nature == "Calm") {
                outcome = outcome + .5;
            }
            else if (nature == "Naughty" || nature == "Bold" || nature == "Mild" || nature == "Hasty" || nature == "Naive") {
                outcome = outcome - .5;
            }
            else if (nature == "Lax" || nature == "Modest" || nature == "Timid") {
                outcome = outcome - 1;
            }
            else if (nature == "Rash") {
                outcome = outcome - 1.5;
            }

            // Helping Bonus, Helping Speed M and Berry Finding S carry the same +2 here as in
            // IngredientType. Only the type-specific skills differ between the two tables.
            if (skill1 == "Skill Trigger M" || skill1 == "Helping Bonus" || skill1 == "Helping Speed M" || skill1 == "Berry Finding S") {
                outcome = outcome + 2;
            }
            else if (skill1 == "Skill Trigger S" || skill1 == "Helping Speed S" || skill1 == "Skill Level Up M") {
                outcome = outcome + 1;
            }
            else if (skill1 == "Skill Level Up S") {
                outcome = outcome + .5;
            }

            if (skill2 == "Skill Trigger M" || skill2 == "Helping Bonus" || skill2 == "Helping Speed M" || skill2 == "Berry Finding S") {
                outcome = outcome + 2;
            }
            else if (skill2 == "Skill Trigger S" || skill2 == "Helping Speed S" || skill2 == "Skill Level Up M") {
                outcome = outcome + 1;
            }
            else if (skill2 == "Skill Level Up S") {
                outcome = outcome + .5;
            }

            if (skill3 == "Skill Trigger M" || skill3 == "Helping Bonus" || skill3 == "Helping Speed M" || skill3 == "Berry Finding S") {
                outcome = outcome + 2;
            }
            else if (skill3 == "Skill Trigger S" || skill3 == "Helping Speed S" || skill3 == "Skill Level Up M") {
                outcome = outcome + 1;
            }
            else if (skill3 == "Skill Level Up S") {
                outcome = outcome + .5;
            }
            Console.WriteLine("");
            Console.WriteLine("Score of 3 its Usable");
            Console.WriteLine("Score of 4 its Keeper");
            Console.WriteLine("Score of 7 its the highest score");
            // This half point is never added to the returned value, because the method has no
            // fourth skill. The user has to apply it to the printed score by hand.
            Console.WriteLine("Add +.5 if you have Inventory Up at lvl 75");
            return outcome;
        }
        /// <summary>
        /// Loops until int.TryParse succeeds and then returns the value unchecked. Zero, negative
        /// and out-of-range numbers all pass, so every caller does its own range check.
        /// </summary>
        private static int GetNum(string msg) {
            while (true) {
                Console.Write(msg);
                string num = Console.ReadLine();
                // With default integer parsing, surrounding spaces and a leading sign are
                // accepted, while "2.5" or "two" fails and prints the hint.
                if(int.TryParse(num, out int i)) {
                    return i;
                }
                else {
                    Console.WriteLine("Only numbers");
                }
            }
        }
    }
}
