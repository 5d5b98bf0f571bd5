/*
 * Checks that clsCalculation builds a table of the asked size in which every row uses a ticked
 * sign, keeps operands in range and holds the correct result, for natural and integer numbers and
 * for an empty choice.
 */
using System;
using Xunit;

namespace CCalcTraining.Tests
{
	public class CalculationTests
	{
		/// <summary>
		/// The first row reaches products near 10^10, past the int range, so operands and results
		/// are parsed as long.
		/// </summary>
		[Theory]
		[InlineData(true, true, true, true, 2, 99999, 50)]    // every operation, large numbers
		[InlineData(false, true, false, false, 1, 10, 40)]    // natural numbers: no negative subtraction
		[InlineData(false, false, false, true, 2, 3, 40)]     // integers: no zero divisor
		[InlineData(false, false, false, false, 1, 10, 5)]    // nothing ticked: additions
		public void TableHoldsTheAskedTasksWithCorrectResults(bool addition, bool subtraction, bool multiplication, bool division, int number, int range, int count)
		{
			// filled as frmMain fills it
			clsSettings settings = new clsSettings();
			settings.addition = addition;
			settings.subtraction = subtraction;
			settings.multiplication = multiplication;
			settings.division = division;
			settings.number = number;
			settings.range = range;
			settings.tasks = count;
			// Signs and minimum are worked out the same way clsCalculation works them out.
			string signs = (addition ? "+" : "") + (subtraction ? "-" : "") + (multiplication ? "*" : "") + (division ? ":" : "");
			if (signs == "") signs = "+";
			long minimum = (number == 1) ? 0 : -range;

			string[,] tasks = new clsCalculation(settings).tasks;

			Assert.Equal(count, tasks.GetLength(0));
			Assert.Equal(7, tasks.GetLength(1));
			for (int i = 0; i < count; i++) {
				long first = long.Parse(tasks[i, 0]), second = long.Parse(tasks[i, 2]), result = long.Parse(tasks[i, 3]);
				Assert.Contains(tasks[i, 1], signs);
				Assert.Null(tasks[i, 4]);
				Assert.InRange(second, minimum, range);
				switch (tasks[i, 1]) {
					case "+": Assert.Equal(first + second, result); break;
					case "-": Assert.Equal(first - second, result); break;
					case "*": Assert.Equal(first * second, result); break;
					case ":":
						Assert.NotEqual(0, second);
						Assert.Equal(first, result * second);
						Assert.InRange(result, minimum, range);
						break;
				}
				// In a division the first operand is quotient times divisor and may leave the
				// range: with range 3, quotient -3 and divisor 3 give -9.
				if (tasks[i, 1] != ":") Assert.InRange(first, minimum, range);
				if (number == 1) Assert.True(result >= 0);
			}
		}
	}
}
