/*
 * Gathers the chosen operations, number range, task count and number set into a clsSettings
 * object, passes it to clsCalculation and takes its task array. It then shows frmCalc and
 * frmResult modally in turn. One string[,] array runs through both dialogs: frmCalc writes each
 * answer, its correctness and its time into it, and frmResult receives that same array. The
 * settings object is created once and reused on every Start click, so a value that is not
 * overwritten carries over from the previous run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;

namespace CCalcTraining {
	/// <summary>
	/// frmMain has been created from GUI-designer
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		#region Protected from C# sharpdevelop 
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Protected from C# sharpdevelop 
		
		#region "frmMain.designer.cs"
		private System.Windows.Forms.Panel pnlCalculus;
		private System.Windows.Forms.Label lbCalculus;
		private System.Windows.Forms.CheckBox cbDivision;
		private System.Windows.Forms.CheckBox cbMultiplication;
		private System.Windows.Forms.CheckBox cbSubtraction;
		private System.Windows.Forms.CheckBox cbAddition;
		private System.Windows.Forms.Label lbDivisionSign;
		private System.Windows.Forms.Label lbMultiplicationSign;
		private System.Windows.Forms.Label lbSubtractionSign;
		private System.Windows.Forms.Label lbAdditionSign;
		private System.Windows.Forms.Label lbDivision;
		private System.Windows.Forms.Label lbMultiplication;
		private System.Windows.Forms.Label lbSubtraction;
		private System.Windows.Forms.Label lbAddition;
		private System.Windows.Forms.Panel pnlNumberRange;
		private System.Windows.Forms.Label lbNumberRange;
		private System.Windows.Forms.TextBox tbNumberRange;
		private System.Windows.Forms.GroupBox gbQuantitative;
		private System.Windows.Forms.RadioButton rbRationalNumber;
		private System.Windows.Forms.RadioButton rbIntegralNumber;
		private System.Windows.Forms.RadioButton rbNaturalNumber;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Button btnEnd;
		private System.Windows.Forms.Panel pnlTasks;
		private System.Windows.Forms.TextBox tbTasks;
		private System.Windows.Forms.Label lbTasks;
		/// <summary>
		/// Built once in the constructor; every Start click overwrites only the fields whose input
		/// is valid.
		/// </summary>
		private clsSettings settings;
		private System.Windows.Forms.Button btnInfo;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor.
		/// The Forms designer might need to override this method.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.pnlCalculus = new System.Windows.Forms.Panel();
			this.cbDivision = new System.Windows.Forms.CheckBox();
			this.cbMultiplication = new System.Windows.Forms.CheckBox();
			this.cbSubtraction = new System.Windows.Forms.CheckBox();
			this.cbAddition = new System.Windows.Forms.CheckBox();
			this.lbDivisionSign = new System.Windows.Forms.Label();
			this.lbMultiplicationSign = new System.Windows.Forms.Label();
			this.lbSubtractionSign = new System.Windows.Forms.Label();
			this.lbAdditionSign = new System.Windows.Forms.Label();
			this.lbDivision = new System.Windows.Forms.Label();
			this.lbMultiplication = new System.Windows.Forms.Label();
			this.lbSubtraction = new System.Windows.Forms.Label();
			this.lbAddition = new System.Windows.Forms.Label();
			this.lbCalculus = new System.Windows.Forms.Label();
			this.pnlNumberRange = new System.Windows.Forms.Panel();
			this.gbQuantitative = new System.Windows.Forms.GroupBox();
			this.rbRationalNumber = new System.Windows.Forms.RadioButton();
			this.rbIntegralNumber = new System.Windows.Forms.RadioButton();
			this.rbNaturalNumber = new System.Windows.Forms.RadioButton();
			this.tbNumberRange = new System.Windows.Forms.TextBox();
			this.lbNumberRange = new System.Windows.Forms.Label();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnEnd = new System.Windows.Forms.Button();
			this.pnlTasks = new System.Windows.Forms.Panel();
			this.tbTasks = new System.Windows.Forms.TextBox();
			this.lbTasks = new System.Windows.Forms.Label();
			this.btnInfo = new System.Windows.Forms.Button();
			this.pnlCalculus.SuspendLayout();
			this.pnlNumberRange.SuspendLayout();
			this.gbQuantitative.SuspendLayout();
			this.pnlTasks.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCalculus
			// 
			this.pnlCalculus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCalculus.Controls.Add(this.cbDivision);
			this.pnlCalculus.Controls.Add(this.cbMultiplication);
			this.pnlCalculus.Controls.Add(this.cbSubtraction);
			this.pnlCalculus.Controls.Add(this.cbAddition);
			this.pnlCalculus.Controls.Add(this.lbDivisionSign);
			this.pnlCalculus.Controls.Add(this.lbMultiplicationSign);
			this.pnlCalculus.Controls.Add(this.lbSubtractionSign);
			this.pnlCalculus.Controls.Add(this.lbAdditionSign);
			this.pnlCalculus.Controls.Add(this.lbDivision);
			this.pnlCalculus.Controls.Add(this.lbMultiplication);
			this.pnlCalculus.Controls.Add(this.lbSubtraction);
			this.pnlCalculus.Controls.Add(this.lbAddition);
			this.pnlCalculus.Controls.Add(this.lbCalculus);
			this.pnlCalculus.Location = new System.Drawing.Point(12, 12);
			this.pnlCalculus.Name = "pnlCalculus";
			this.pnlCalculus.Size = new System.Drawing.Size(118, 87);
			this.pnlCalculus.TabIndex = 1;
			// 
			// cbDivision
			// 
			this.cbDivision.AutoSize = true;
			this.cbDivision.Location = new System.Drawing.Point(93, 62);
			this.cbDivision.Name = "cbDivision";
			this.cbDivision.Size = new System.Drawing.Size(15, 14);
			this.cbDivision.TabIndex = 40;
			this.cbDivision.UseVisualStyleBackColor = true;
			// 
			// cbMultiplication
			// 
			this.cbMultiplication.AutoSize = true;
			this.cbMultiplication.Location = new System.Drawing.Point(93, 48);
			this.cbMultiplication.Name = "cbMultiplication";
			this.cbMultiplication.Size = new System.Drawing.Size(15, 14);
			this.cbMultiplication.TabIndex = 30;
			this.cbMultiplication.UseVisualStyleBackColor = true;
			// 
			// cbSubtraction
			// 
			this.cbSubtraction.AutoSize = true;
			this.cbSubtraction.Checked = true;
			this.cbSubtraction.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSubtraction.Location = new System.Drawing.Point(93, 35);
			this.cbSubtraction.Name = "cbSubtraction";
			this.cbSubtraction.Size = new System.Drawing.Size(15, 14);
			this.cbSubtraction.TabIndex = 20;
			this.cbSubtraction.UseVisualStyleBackColor = true;
			// 
			// cbAddition
			// 
			this.cbAddition.AutoSize = true;
			this.cbAddition.Checked = true;
			this.cbAddition.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAddition.Location = new System.Drawing.Point(93, 22);
			this.cbAddition.Name = "cbAddition";
			this.cbAddition.Size = new System.Drawing.Size(15, 14);
			this.cbAddition.TabIndex = 10;
			this.cbAddition.UseVisualStyleBackColor = true;
			// 
			// lbDivisionSign
			// 
			this.lbDivisionSign.AutoSize = true;
			this.lbDivisionSign.Location = new System.Drawing.Point(68, 61);
			this.lbDivisionSign.Name = "lbDivisionSign";
			this.lbDivisionSign.Size = new System.Drawing.Size(16, 13);
			this.lbDivisionSign.TabIndex = 9;
			this.lbDivisionSign.Text = "(:)";
			// 
			// lbMultiplicationSign
			// 
			this.lbMultiplicationSign.AutoSize = true;
			this.lbMultiplicationSign.Location = new System.Drawing.Point(68, 48);
			this.lbMultiplicationSign.Name = "lbMultiplicationSign";
			this.lbMultiplicationSign.Size = new System.Drawing.Size(17, 13);
			this.lbMultiplicationSign.TabIndex = 8;
			this.lbMultiplicationSign.Text = "(*)";
			// 
			// lbSubtractionSign
			// 
			this.lbSubtractionSign.AutoSize = true;
			this.lbSubtractionSign.Location = new System.Drawing.Point(68, 35);
			this.lbSubtractionSign.Name = "lbSubtractionSign";
			this.lbSubtractionSign.Size = new System.Drawing.Size(16, 13);
			this.lbSubtractionSign.TabIndex = 7;
			this.lbSubtractionSign.Text = "(-)";
			// 
			// lbAdditionSign
			// 
			this.lbAdditionSign.AutoSize = true;
			this.lbAdditionSign.Location = new System.Drawing.Point(68, 22);
			this.lbAdditionSign.Name = "lbAdditionSign";
			this.lbAdditionSign.Size = new System.Drawing.Size(19, 13);
			this.lbAdditionSign.TabIndex = 6;
			this.lbAdditionSign.Text = "(+)";
			// 
			// lbDivision
			// 
			this.lbDivision.AutoSize = true;
			this.lbDivision.Location = new System.Drawing.Point(3, 61);
			this.lbDivision.Name = "lbDivision";
			this.lbDivision.Size = new System.Drawing.Size(44, 13);
			this.lbDivision.TabIndex = 5;
			this.lbDivision.Text = "Division";
			// 
			// lbMultiplication
			// 
			this.lbMultiplication.AutoSize = true;
			this.lbMultiplication.Location = new System.Drawing.Point(3, 48);
			this.lbMultiplication.Name = "lbMultiplication";
			this.lbMultiplication.Size = new System.Drawing.Size(68, 13);
			this.lbMultiplication.TabIndex = 4;
			this.lbMultiplication.Text = "Multiplikation";
			// 
			// lbSubtraction
			// 
			this.lbSubtraction.AutoSize = true;
			this.lbSubtraction.Location = new System.Drawing.Point(3, 35);
			this.lbSubtraction.Name = "lbSubtraction";
			this.lbSubtraction.Size = new System.Drawing.Size(61, 13);
			this.lbSubtraction.TabIndex = 3;
			this.lbSubtraction.Text = "Subtraktion";
			// 
			// lbAddition
			// 
			this.lbAddition.AutoSize = true;
			this.lbAddition.Location = new System.Drawing.Point(3, 22);
			this.lbAddition.Name = "lbAddition";
			this.lbAddition.Size = new System.Drawing.Size(45, 13);
			this.lbAddition.TabIndex = 2;
			this.lbAddition.Text = "Addition";
			// 
			// lbCalculus
			// 
			this.lbCalculus.AutoSize = true;
			this.lbCalculus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCalculus.Location = new System.Drawing.Point(3, 3);
			this.lbCalculus.Name = "lbCalculus";
			this.lbCalculus.Size = new System.Drawing.Size(80, 13);
			this.lbCalculus.TabIndex = 1;
			this.lbCalculus.Text = "Rechenarten";
			// 
			// pnlNumberRange
			// 
			this.pnlNumberRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlNumberRange.Controls.Add(this.gbQuantitative);
			this.pnlNumberRange.Controls.Add(this.tbNumberRange);
			this.pnlNumberRange.Controls.Add(this.lbNumberRange);
			this.pnlNumberRange.Location = new System.Drawing.Point(12, 105);
			this.pnlNumberRange.Name = "pnlNumberRange";
			this.pnlNumberRange.Size = new System.Drawing.Size(118, 141);
			this.pnlNumberRange.TabIndex = 2;
			// 
			// gbQuantitative
			// 
			this.gbQuantitative.Controls.Add(this.rbRationalNumber);
			this.gbQuantitative.Controls.Add(this.rbIntegralNumber);
			this.gbQuantitative.Controls.Add(this.rbNaturalNumber);
			this.gbQuantitative.Location = new System.Drawing.Point(6, 45);
			this.gbQuantitative.Name = "gbQuantitative";
			this.gbQuantitative.Size = new System.Drawing.Size(100, 91);
			this.gbQuantitative.TabIndex = 60;
			this.gbQuantitative.TabStop = false;
			this.gbQuantitative.Text = "Zahlenmenge";
			// 
			// rbRationalNumber
			// 
			this.rbRationalNumber.AutoSize = true;
			this.rbRationalNumber.Enabled = false;
			this.rbRationalNumber.Location = new System.Drawing.Point(6, 65);
			this.rbRationalNumber.Name = "rbRationalNumber";
			this.rbRationalNumber.Size = new System.Drawing.Size(64, 17);
			this.rbRationalNumber.TabIndex = 30;
			this.rbRationalNumber.Text = "Rational";
			this.rbRationalNumber.UseVisualStyleBackColor = true;
			// 
			// rbIntegralNumber
			// 
			this.rbIntegralNumber.AutoSize = true;
			this.rbIntegralNumber.Location = new System.Drawing.Point(6, 42);
			this.rbIntegralNumber.Name = "rbIntegralNumber";
			this.rbIntegralNumber.Size = new System.Drawing.Size(81, 17);
			this.rbIntegralNumber.TabIndex = 20;
			this.rbIntegralNumber.Text = "Ganzzahlen";
			this.rbIntegralNumber.UseVisualStyleBackColor = true;
			// 
			// rbNaturalNumber
			// 
			this.rbNaturalNumber.AutoSize = true;
			this.rbNaturalNumber.Checked = true;
			this.rbNaturalNumber.Location = new System.Drawing.Point(6, 19);
			this.rbNaturalNumber.Name = "rbNaturalNumber";
			this.rbNaturalNumber.Size = new System.Drawing.Size(67, 17);
			this.rbNaturalNumber.TabIndex = 10;
			this.rbNaturalNumber.TabStop = true;
			this.rbNaturalNumber.Text = "Natürlich";
			this.rbNaturalNumber.UseVisualStyleBackColor = true;
			// 
			// tbNumberRange
			// 
			this.tbNumberRange.AccessibleDescription = "";
			this.tbNumberRange.Location = new System.Drawing.Point(6, 19);
			this.tbNumberRange.MaxLength = 5;
			this.tbNumberRange.Name = "tbNumberRange";
			this.tbNumberRange.Size = new System.Drawing.Size(100, 20);
			this.tbNumberRange.TabIndex = 50;
			this.tbNumberRange.Text = "10";
			this.tbNumberRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumberRange_KeyPress);
			// 
			// lbNumberRange
			// 
			this.lbNumberRange.AutoSize = true;
			this.lbNumberRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbNumberRange.Location = new System.Drawing.Point(3, 3);
			this.lbNumberRange.Name = "lbNumberRange";
			this.lbNumberRange.Size = new System.Drawing.Size(88, 13);
			this.lbNumberRange.TabIndex = 2;
			this.lbNumberRange.Text = "Zahlenbereich";
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(163, 128);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(75, 23);
			this.btnStart.TabIndex = 70;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnEnd
			// 
			this.btnEnd.Location = new System.Drawing.Point(163, 160);
			this.btnEnd.Name = "btnEnd";
			this.btnEnd.Size = new System.Drawing.Size(75, 23);
			this.btnEnd.TabIndex = 100;
			this.btnEnd.Text = "Beenden";
			this.btnEnd.UseVisualStyleBackColor = true;
			this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
			// 
			// pnlTasks
			// 
			this.pnlTasks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTasks.Controls.Add(this.tbTasks);
			this.pnlTasks.Controls.Add(this.lbTasks);
			this.pnlTasks.Location = new System.Drawing.Point(136, 12);
			this.pnlTasks.Name = "pnlTasks";
			this.pnlTasks.Size = new System.Drawing.Size(117, 87);
			this.pnlTasks.TabIndex = 101;
			// 
			// tbTasks
			// 
			this.tbTasks.Location = new System.Drawing.Point(6, 19);
			this.tbTasks.MaxLength = 5;
			this.tbTasks.Name = "tbTasks";
			this.tbTasks.Size = new System.Drawing.Size(100, 20);
			this.tbTasks.TabIndex = 52;
			this.tbTasks.Text = "10";
			this.tbTasks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTasks_KeyPress);
			// 
			// lbTasks
			// 
			this.lbTasks.AutoSize = true;
			this.lbTasks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbTasks.Location = new System.Drawing.Point(3, 3);
			this.lbTasks.Name = "lbTasks";
			this.lbTasks.Size = new System.Drawing.Size(98, 13);
			this.lbTasks.TabIndex = 51;
			this.lbTasks.Text = "Aufgabenanzahl";
			// 
			// btnInfo
			// 
			this.btnInfo.Location = new System.Drawing.Point(163, 193);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new System.Drawing.Size(75, 23);
			this.btnInfo.TabIndex = 102;
			this.btnInfo.Text = "Information";
			this.btnInfo.UseVisualStyleBackColor = true;
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// frmMain
			// 
			this.AcceptButton = this.btnStart;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(265, 259);
			this.Controls.Add(this.btnInfo);
			this.Controls.Add(this.pnlTasks);
			this.Controls.Add(this.btnEnd);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.pnlNumberRange);
			this.Controls.Add(this.pnlCalculus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CCalcTraining";
			this.pnlCalculus.ResumeLayout(false);
			this.pnlCalculus.PerformLayout();
			this.pnlNumberRange.ResumeLayout(false);
			this.pnlNumberRange.PerformLayout();
			this.gbQuantitative.ResumeLayout(false);
			this.gbQuantitative.PerformLayout();
			this.pnlTasks.ResumeLayout(false);
			this.pnlTasks.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		public frmMain() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			settings = new clsSettings();
			
			Version VersionNumber = Assembly.GetExecutingAssembly().GetName().Version;
			this.Text += " v" + VersionNumber.Major.ToString() + "." + VersionNumber.Minor.ToString();			
		}

		void tbNumberRange_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// any other char will be refused
      		// Only digits and backspace get through; every other key is swallowed, so the box
      		// normally holds an unsigned whole number of at most five digits, which always fits in
      		// an int.
      		if (Char.IsDigit(e.KeyChar)) 
     		{
      		}
      		else if (e.KeyChar == (char)8)
     		{    
     			// (char)8 = keyboard button backspace
      		}
      		else 
      		{
        		// Setting Handled keeps the character out of the box, which also blocks '-', '.'
        		// and spaces.
        		e.Handled = true;
      		}
		}
		
		void btnStart_Click(object sender, System.EventArgs e)
		{
			clsCalculation oCalc;
			string[,] aTasks;
			frmCalc frmCalc;
			frmResult frmResult;
			int lValue;
			
			// check values and store it within settings-object
			settings.addition = cbAddition.Checked;
			settings.subtraction = cbSubtraction.Checked;
			settings.multiplication = cbMultiplication.Checked;
			settings.division = cbDivision.Checked;
			if (tbNumberRange.Text.Length > 0) {
				// An empty box, a zero or pasted text that is not a plain number leaves the previous
				// value in settings, which starts at 10, so a run never asks for zero tasks or a zero
				// range from this form.
				if (Int32.TryParse(tbNumberRange.Text, NumberStyles.None, null, out lValue) && lValue != 0) {
					settings.range = lValue;
				}
			}
			if (tbTasks.Text.Length > 0) {
				// Same rule as the range: an empty box, 0 or pasted non-digits keep the earlier task count.
				if (Int32.TryParse(tbTasks.Text, NumberStyles.None, null, out lValue) && lValue != 0) {
					settings.tasks = lValue;
				}
			}
			// The rational option is disabled in the designer, so the user can only get 1 or 2
			// here; if neither button were checked, number would keep its earlier value, which
			// starts at -1.
			if (rbNaturalNumber.Checked) {
				settings.number = 1;
			} else if (rbIntegralNumber.Checked) {
				settings.number = 2;
			} else if (rbRationalNumber.Checked) {
				settings.number = 3;
			}
			
			// create clsCalculation
			oCalc = new clsCalculation(settings);
			// Only the array is kept; the calculator reference is dropped right after.
			aTasks = oCalc.tasks;
			oCalc = null;
			
			// create calculation-form and get results as return
			frmCalc = new frmCalc(aTasks);
			// ShowDialog blocks until frmCalc closes. Its Enter handler closes it after the last
			// task, so the array is read only once a run has ended.
			frmCalc.ShowDialog();
			// The results getter returns the same array object passed to frmCalc's constructor,
			// now holding the user's input, the "True"/"False" flag and the elapsed milliseconds.
			aTasks = frmCalc.results;  // this is the returned array of the called form
			frmCalc.Dispose();
			
			// create results-form
			frmResult = new frmResult(aTasks);
			frmResult.ShowDialog();
			// A form shown with ShowDialog is only hidden when closed, so it is disposed here
			// explicitly.
			frmResult.Dispose();
		}
		
		void btnEnd_Click(object sender, System.EventArgs e)
		{
			// close form + dispose form and exit application
			this.Dispose();
			// Dispose closes the main window first, then Exit ends the message loop.
			Application.Exit();
		}
		
		void tbTasks_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
      		// Same filter as tbNumberRange: digits and backspace pass, every other key is
      		// swallowed.
      		if (Char.IsDigit(e.KeyChar)) 
     		{
      		}
      		else if (e.KeyChar == (char)8)
     		{    
     			// (char)8 = keyboard button backspace
      		}
      		else 
      		{
        		e.Handled = true;
      		}
		}
		
		void btnInfo_Click(object sender, System.EventArgs e)
		{
			// open info-form
			frmInfo frm = new frmInfo();
			frm.ShowDialog();
			// Disposed explicitly for the same reason as the result form above.
			frm.Dispose();
		}
	}
}
