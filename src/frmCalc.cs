using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CCalcTraining {
	/// <summary>
	/// Description of frmCalc.
	/// </summary>
	public class frmCalc : System.Windows.Forms.Form
	{
		#region Protected from C# sharpdevelop 
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Protected from C# sharpdevelop 
		
		#region "frmCalc.designer.cs"
		private System.Windows.Forms.Label lbTask;
		private System.Windows.Forms.TextBox tbResult;
		private System.Windows.Forms.Label lbEqualSign;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalc));
			this.lbTask = new System.Windows.Forms.Label();
			this.tbResult = new System.Windows.Forms.TextBox();
			this.lbEqualSign = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbTask
			// 
			this.lbTask.AutoSize = true;
			this.lbTask.Font = new System.Drawing.Font("Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbTask.Location = new System.Drawing.Point(134, 115);
			this.lbTask.Name = "lbTask";
			this.lbTask.Size = new System.Drawing.Size(398, 64);
			this.lbTask.TabIndex = 0;
			this.lbTask.Text = "XXXX + YYYY";
			// 
			// tbResult
			// 
			this.tbResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbResult.Location = new System.Drawing.Point(617, 113);
			this.tbResult.Name = "tbResult";
			this.tbResult.Size = new System.Drawing.Size(164, 71);
			this.tbResult.TabIndex = 1;
			this.tbResult.Text = "ZZZZ";
			this.tbResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbResult_KeyPress);
			// 
			// lbEqualSign
			// 
			this.lbEqualSign.AutoSize = true;
			this.lbEqualSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbEqualSign.Location = new System.Drawing.Point(549, 116);
			this.lbEqualSign.Name = "lbEqualSign";
			this.lbEqualSign.Size = new System.Drawing.Size(62, 64);
			this.lbEqualSign.TabIndex = 2;
			this.lbEqualSign.Text = "=";
			// 
			// frmCalc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(828, 302);
			this.ControlBox = false;
			this.Controls.Add(this.lbEqualSign);
			this.Controls.Add(this.tbResult);
			this.Controls.Add(this.lbTask);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCalc";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Rechnen";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		// variables declared
		private string[,] tasks;
		/// <summary>
		/// Index of the current row in tasks. It runs from 0 to the row count, and reaching the row
		/// count closes the form.
		/// </summary>
		private int taskcounter;
		private double start;
		private double stop;
		
		
		/// <summary>
		/// Milliseconds since 1970-01-01 UTC, truncated to a whole number. Only differences between
		/// two calls are used.
		/// </summary>
		private long getUnixTimestamp() {
			// This function makes emerge the current timestamp in milliseconds
			return (long)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalMilliseconds; 
		}
		
		
		/// <summary>
		/// Each row is read as columns 0-2 for operand, operator and operand, and column 3 for the
		/// expected answer. Columns 4-6 are written here. An array with no rows throws on the first
		/// display.
		/// </summary>
		public frmCalc(string[,] tasks)
		{
			// the values of parameter tasks are assigned to variable tasks. this.tasks = tasks
			this.tasks = tasks;
			// the values of variable taskcounter are assigned
			taskcounter = 0;
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// tbResult is empty
			tbResult.Text = "";
			
			// the first calculation appears in lbTask
			// first entry in array is [0,0]
			lbTask.Text = this.tasks[taskcounter, 0] + " " + this.tasks[taskcounter, 1] + " " + this.tasks[taskcounter, 2];
			
			// now is recorded the current timestamp
			start = getUnixTimestamp();
		}
		
		public string[,] results {
			get { return tasks; }
		}
		
		void tbResult_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// any other char will be refused
      		// Allows digits, backspace, a leading minus while the box is empty, and Enter once
      		// something is typed. With no control box, answering every task is the only way this
      		// form closes.
      		if (Char.IsDigit(e.KeyChar)) 
     		{
     			// any number
      		}
      		else if (e.KeyChar == (char)8)
     		{    
     			// (char)8 = keyboard button backspace
      		}
      		else if ((e.KeyChar == '-') && (tbResult.Text.Length == 0))
			{
  				// "-" is only accepted at the begin in textbox
			}
      		else if ((e.KeyChar == (char)13) && (tbResult.Text.Length > 0))
     		{
     			// (char)13 = keyboard button enter
     			
     			// now is recorded the current timestamp
				stop = getUnixTimestamp();

     			// user-input is stored within array
     			tasks[taskcounter, 4] = tbResult.Text; 
     			
     			// check up if user-input is == calculated right result
     			if (tasks[taskcounter, 4].Equals(tasks[taskcounter, 3])) {
     				// The check is an exact string match, so "05" against an expected "5" counts
     				// as wrong.
     				tasks[taskcounter, 5] = "True";
     			} else {
     				tasks[taskcounter, 5] = "False";
     			}
     			
     			// calculate the elapsed time in milliseconds
				tasks[taskcounter, 6] = (stop - start).ToString();
     			
     			// tbresult is empty
     			tbResult.Text = "";
     			
     			// steering-variable will be increased
     			taskcounter++;
     			
     			// if not all tasks are done yet, ...
     			if (taskcounter < tasks.GetLength(0)) {
     				// ... the next calculation will appear
     				lbTask.Text = tasks[taskcounter, 0] + " " + tasks[taskcounter, 1] + " " + tasks[taskcounter, 2];
					// ... and start will set at the current time
					start = getUnixTimestamp();
				} else {
					// ... else close the form
					this.Close();
				}
			} else {
				// accepts no other entry than those above
        		e.Handled = true;
      		}
		}		
	}

}
