using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CCalcTraining {
	/// <summary>
	/// Shows how each task of a run went.
	/// </summary>
	public class frmResult : System.Windows.Forms.Form
	{
		#region Protected from C# sharpdevelop 
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Protected from C# sharpdevelop 
		
		#region "frmResult.designer.cs"
		private System.Windows.Forms.ListView lvResults;
		private System.Windows.Forms.ColumnHeader chTask;
		private System.Windows.Forms.ColumnHeader chSolution;
		private System.Windows.Forms.ColumnHeader chInput;
		private System.Windows.Forms.ColumnHeader chCorrect;
		private System.Windows.Forms.ColumnHeader chTime;
		private System.Windows.Forms.Button btnOK;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.lvResults = new System.Windows.Forms.ListView();
			this.chTask = new System.Windows.Forms.ColumnHeader();
			this.chSolution = new System.Windows.Forms.ColumnHeader();
			this.chInput = new System.Windows.Forms.ColumnHeader();
			this.chCorrect = new System.Windows.Forms.ColumnHeader();
			this.chTime = new System.Windows.Forms.ColumnHeader();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvResults
			// 
			this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chTask,
			this.chSolution,
			this.chInput,
			this.chCorrect,
			this.chTime});
			this.lvResults.FullRowSelect = true;
			this.lvResults.Location = new System.Drawing.Point(12, 12);
			this.lvResults.Name = "lvResults";
			this.lvResults.Size = new System.Drawing.Size(420, 250);
			this.lvResults.TabIndex = 1;
			this.lvResults.UseCompatibleStateImageBehavior = false;
			this.lvResults.View = System.Windows.Forms.View.Details;
			// 
			// chTask
			// 
			this.chTask.Text = "Aufgabe";
			this.chTask.Width = 120;
			// 
			// chSolution
			// 
			this.chSolution.Text = "Lösung";
			this.chSolution.Width = 70;
			// 
			// chInput
			// 
			this.chInput.Text = "Eingabe";
			this.chInput.Width = 70;
			// 
			// chCorrect
			// 
			this.chCorrect.Text = "Richtig";
			this.chCorrect.Width = 60;
			// 
			// chTime
			// 
			this.chTime.Text = "Zeit (ms)";
			this.chTime.Width = 70;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(357, 272);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// frmResult
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 307);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lvResults);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmResult";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ergebnis";
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Each row of results is read as frmCalc leaves it: columns 0-2 the task, 3 the correct
		/// answer, 4 the input, 5 "True" or "False" and 6 the time in milliseconds.
		/// </summary>
		public frmResult(string[,] results)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// one list row per task
			for (int i = 0; i < results.GetLength(0); i++) {
				lvResults.Items.Add(new ListViewItem(new string[] {
					results[i, 0] + " " + results[i, 1] + " " + results[i, 2],
					results[i, 3],
					results[i, 4],
					(results[i, 5] == "True") ? "Ja" : "Nein",
					results[i, 6]}));
			}
		}
	}
}
