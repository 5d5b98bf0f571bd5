using System;

namespace CCalcTraining
{
	/// <summary>
	/// Builds the task table from the choices of the main form. Each row holds the first operand,
	/// the sign, the second operand and the correct result; columns 4-6 stay empty for frmCalc.
	/// </summary>
	public class clsCalculation
	{
		// declaration of variables
		private string[,] aTasks;
		private Random oRandom = new Random();
		
		public clsCalculation(clsSettings settings)
		{
			// the signs of the ticked operations, as the main form shows them
			string sSigns = "";
			if (settings.addition) sSigns += "+";
			if (settings.subtraction) sSigns += "-";
			if (settings.multiplication) sSigns += "*";
			if (settings.division) sSigns += ":";
			// with nothing ticked the tasks are additions
			if (sSigns.Length == 0) sSigns = "+";
			
			// natural numbers (1) run from 0, integers from -range, both up to range
			int lMinimum = (settings.number == 1) ? 0 : -settings.range;
			
			aTasks = new string[settings.tasks, 7];
			for (int i = 0; i < settings.tasks; i++) {
				char cSign = sSigns[oRandom.Next(sSigns.Length)];
				long lFirst = oRandom.Next(lMinimum, settings.range + 1);
				long lSecond = oRandom.Next(lMinimum, settings.range + 1);
				long lResult;
				
				switch (cSign) {
					case '-':
						// natural numbers give no negative result, so the larger number comes first
						if ((lMinimum == 0) && (lFirst < lSecond)) {
							lResult = lFirst;
							lFirst = lSecond;
							lSecond = lResult;
						}
						lResult = lFirst - lSecond;
						break;
					case '*':
						lResult = lFirst * lSecond;
						break;
					case ':':
						// a divisor other than 0 and a quotient from the range; their product is
						// the first operand, so the division comes out whole
						while (lSecond == 0) {
							lSecond = oRandom.Next(lMinimum, settings.range + 1);
						}
						lResult = lFirst;
						lFirst = lResult * lSecond;
						break;
					default:
						lResult = lFirst + lSecond;
						break;
				}
				
				aTasks[i, 0] = lFirst.ToString();
				aTasks[i, 1] = cSign.ToString();
				aTasks[i, 2] = lSecond.ToString();
				aTasks[i, 3] = lResult.ToString();
			}
		}
		
		// fetches the task table
		public string[,] tasks {
			get { return aTasks; }
		}
	}
}
