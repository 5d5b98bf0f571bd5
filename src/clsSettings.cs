namespace CCalcTraining
{
	/// <summary>
	/// Holds the choices from the main form. They are kept between runs, so an unchanged or empty
	/// field reuses the last value.
	/// </summary>
	public class clsSettings
	{
		// declaration of variables
		private bool bDivision = false;
		private bool bMultiplication = false;
		private bool bSubtraction = false;
		private bool bAddition = false;
		private int lNumberRange = 10;
		private int lTaskRange = 10;
		/// <summary>
		/// Stays -1 until the main form stores 1, 2 or 3.
		/// </summary>
		private int lNumber = -1;
		
		// assigns or fetches the value of variables bDivision (bool)
		public bool division {
			get { return bDivision; }
			set { bDivision = value; }
		}
		
		// assigns or fetches the value of variables bMultiplication (bool)
		public bool multiplication {
			get { return bMultiplication; }
			set { bMultiplication = value; }
		}
		
		// assigns or fetches the value of variables bSubtraction (bool)
		public bool subtraction {
			get { return bSubtraction; }
			set { bSubtraction = value; }
		}
		
		// assigns or fetches the value of variables bAddition (bool)
		public bool addition {
			get { return bAddition; }
			set { bAddition = value; }
		}
		
		// assigns or fetches the value of variables lNumberRange (int)
		public int range {
			get { return lNumberRange; }
			set { lNumberRange = value; }
		}
		
		/// <summary>
		/// Number of tasks to generate; it defaults to 10 like the range.
		/// </summary>
		public int tasks {
			get { return lTaskRange; }
			set { lTaskRange = value; }
		}
		
		public int number {
			get { return lNumber; }
			set { lNumber = value; }
		}
	}
}
