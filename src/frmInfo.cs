using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace CCalcTraining {
	/// <summary>
	/// Tells the user which program and version this is.
	/// </summary>
	public class frmInfo : System.Windows.Forms.Form
	{
		#region Protected from C# sharpdevelop 
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Protected from C# sharpdevelop 
		
		#region "frmInfo.designer.cs"
		private System.Windows.Forms.Label lbProgram;
		private System.Windows.Forms.Button btnOK;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.lbProgram = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbProgram
			// 
			this.lbProgram.AutoSize = true;
			this.lbProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbProgram.Location = new System.Drawing.Point(12, 20);
			this.lbProgram.Name = "lbProgram";
			this.lbProgram.Size = new System.Drawing.Size(120, 13);
			this.lbProgram.TabIndex = 0;
			this.lbProgram.Text = "CCalcTraining";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(105, 55);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// frmInfo
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(192, 90);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbProgram);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Information";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		public frmInfo()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// the version is built as in the title of frmMain, for example " v1.2"
			Version VersionNumber = Assembly.GetExecutingAssembly().GetName().Version;
			lbProgram.Text += " v" + VersionNumber.Major.ToString() + "." + VersionNumber.Minor.ToString();
		}
	}
}
