namespace mibeTro
{
	partial class InfoDialog
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Button buttonClose;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(12, 15);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(296, 17);
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(12, 40);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(296, 17);
			// 
			// labelCopyright
			// 
			this.labelCopyright.Location = new System.Drawing.Point(12, 65);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(296, 17);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(233, 95);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 25);
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.ButtonCloseClick);
			// 
			// InfoDialog
			// 
			this.ClientSize = new System.Drawing.Size(320, 132);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.buttonClose);
			this.Name = "InfoDialog";
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
