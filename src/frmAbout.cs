/*
 * An About dialog that shows a title, a disclaimer and two clickable link labels. The constructor
 * subscribes the Load handler before InitializeComponent builds and places the four controls. When
 * the form loads, the handler fills in the disclaimer text and attaches link data to both link
 * labels. A click on either link label goes to one shared handler, which launches whatever string
 * is stored on the clicked link.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Steganographer
{
	public class frmAbout : System.Windows.Forms.Form
	{

	#region " Windows Form Designer generated code "

		public frmAbout()
		{
			// The handler runs only when the form loads, so the controls built by
			// InitializeComponent already exist when it touches them.
			this.Load += new System.EventHandler(this.frmAbout_Load);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not when called from
			// the finalizer.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		internal virtual System.Windows.Forms.Label lblWarning {
			get { return _lblWarning; }
			set {
				_lblWarning = value;
			}
		}
		private System.Windows.Forms.Label _lblWarning;

		internal virtual System.Windows.Forms.Label lblTitle {
			get { return _lblTitle; }
			set {
				_lblTitle = value;
			}
		}
		private System.Windows.Forms.Label _lblTitle;

		internal virtual System.Windows.Forms.LinkLabel llMail {
			get { return _llMail; }
			set {
				// Unhooking the old label before storing the new one means a replaced control
				// stops calling the shared click handler.
				if (_llMail != null) {
					_llMail.LinkClicked -= LinkLabel_LinkClicked;
				}
				_llMail = value;
				if (_llMail != null) {
					_llMail.LinkClicked += LinkLabel_LinkClicked;
				}
			}
		}
		private System.Windows.Forms.LinkLabel _llMail;

		internal virtual System.Windows.Forms.LinkLabel llSite {
			get { return _llSite; }
			set {
				if (_llSite != null) {
					_llSite.LinkClicked -= LinkLabel_LinkClicked;
				}
				_llSite = value;
				if (_llSite != null) {
					_llSite.LinkClicked += LinkLabel_LinkClicked;
				}
			}
		}
		private System.Windows.Forms.LinkLabel _llSite;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			lblWarning = new System.Windows.Forms.Label();
			lblTitle = new System.Windows.Forms.Label();
			llMail = new System.Windows.Forms.LinkLabel();
			llSite = new System.Windows.Forms.LinkLabel();
			SuspendLayout();
			//
			//lblWarning
			//
			this.lblWarning.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblWarning.Location = new System.Drawing.Point(8, 32);
			this.lblWarning.Name = "lblWarning";
			this.lblWarning.Size = new System.Drawing.Size(368, 80);
			this.lblWarning.TabIndex = 0;
			//
			//lblTitle
			//
			this.lblTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblTitle.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.lblTitle.Location = new System.Drawing.Point(8, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(320, 24);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "SteganoGrapher v0.1 Beta By Pelvador Dorbenia";
			//
			//llMail
			//
			this.llMail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.llMail.Location = new System.Drawing.Point(64, 120);
			this.llMail.Name = "llMail";
			this.llMail.Size = new System.Drawing.Size(104, 16);
			this.llMail.TabIndex = 2;
			this.llMail.TabStop = true;
			this.llMail.Text = "dev@site.example";
			//
			//llSite
			//
			this.llSite.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.llSite.Location = new System.Drawing.Point(224, 120);
			this.llSite.Name = "llSite";
			this.llSite.Size = new System.Drawing.Size(88, 16);
			this.llSite.TabIndex = 3;
			this.llSite.TabStop = true;
			this.llSite.Text = "site.example";
			//
			//frmAbout
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(386, 144);
			this.Controls.Add(this.llSite);
			this.Controls.Add(this.llMail);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblWarning);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmAbout";
			this.Text = "About SteganoGrapher";
			ResumeLayout(false);
		}

	#endregion

		private void frmAbout_Load(System.Object sender, System.EventArgs e)
		{
			lblWarning.Text = "SteganoGrapher is provided 'as-is', without any express or implied warranty. In no event will the author be held liable for any damages arising from the use of it.(Use at your own risk!)\r\n" + "The author can't be held responsible for any illegal action(s) arising from the use of this software. (If you do anything illegal with SteganoGrapher, you're the only one responsible for it).";
			// The range 0 to 16 spans the whole mail label text, so the full label is clickable
			// and carries the mailto data.
			llMail.Links.Add(0, 16, "mailto:dev@site.example");
			// The length 12 covers all of "site.example". The LinkData set here is what the click
			// handler opens.
			llSite.Links.Add(0, 12, "http://site.example");
		}

		private void LinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// LinkData is an object, so it is converted to a string before being checked and
			// launched.
			string szLink = Conversions.ToString(e.Link.LinkData);
			// A link without data starts nothing.
			if (!string.IsNullOrEmpty(szLink)) {
				// The string goes to Process.Start unchanged, so the scheme it carries decides
				// what gets opened.
				System.Diagnostics.Process.Start(szLink);
			}
		}
	}

}
