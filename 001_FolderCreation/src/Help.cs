/*
 * Shows a help window in which a Telerik tab strip holds five tabs, each with a rich text box
 * docked to fill its panel. Each box's text is loaded from the form's embedded resources under the
 * key "<control name>.Text". The last tab starts selected, and the form opens centred on its
 * parent.
 */
namespace Folder_Creation {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Security.Principal;
    using System.Text;
    using System.Windows.Forms;
    using SHDocVw;
    using Telerik.WinControls.UI;
	public class Help : System.Windows.Forms.Form {
		// Variable nécessaire au concepteur.
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.RichTextBox richTextBox5;
		private System.Windows.Forms.RichTextBox richTextBox3;
		private Telerik.WinControls.UI.RadTabStrip radTabStrip1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private System.Windows.Forms.RichTextBox richTextBox4;
		private System.Windows.Forms.RichTextBox richTextBox6;
		private Telerik.WinControls.UI.TabItem tabItem1;
		private Telerik.WinControls.UI.TabItem tabItem2;
		private Telerik.WinControls.UI.TabItem tabItem3;
		private Telerik.WinControls.UI.TabItem tabItem4;
		private Telerik.WinControls.UI.TabItem tabItem5;
		public Help() {
			
			// Creates and lays out every control; the fields stay null until this runs, so it must
			// come before any other use of them.
			InitializeComponent();
		}
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The components container is released only on an explicit Dispose, not on the
			// finalizer path.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help));
			this.richTextBox5 = new System.Windows.Forms.RichTextBox();
			this.radTabStrip1 = new Telerik.WinControls.UI.RadTabStrip();
			this.tabItem1 = new Telerik.WinControls.UI.TabItem();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.tabItem2 = new Telerik.WinControls.UI.TabItem();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			this.tabItem3 = new Telerik.WinControls.UI.TabItem();
			this.richTextBox3 = new System.Windows.Forms.RichTextBox();
			this.tabItem4 = new Telerik.WinControls.UI.TabItem();
			this.richTextBox4 = new System.Windows.Forms.RichTextBox();
			this.tabItem5 = new Telerik.WinControls.UI.TabItem();
			this.richTextBox6 = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.radTabStrip1)).BeginInit();
			this.radTabStrip1.SuspendLayout();
			this.tabItem1.ContentPanel.SuspendLayout();
			this.tabItem2.ContentPanel.SuspendLayout();
			this.tabItem3.ContentPanel.SuspendLayout();
			this.tabItem4.ContentPanel.SuspendLayout();
			this.tabItem5.ContentPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// richTextBox5
			// 
			this.richTextBox5.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.richTextBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox5.Location = new System.Drawing.Point(1, 24);
			this.richTextBox5.Name = "richTextBox5";
			this.richTextBox5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richTextBox5.ShowSelectionMargin = true;
			this.richTextBox5.Size = new System.Drawing.Size(465, 368);
			this.richTextBox5.TabIndex = 3;
			this.richTextBox5.Text = resources.GetString("richTextBox5.Text");
			this.richTextBox5.UseWaitCursor = true;
			// 
			// radTabStrip1
			// 
			this.radTabStrip1.BackColor = System.Drawing.Color.FromArgb(191, 219, 254);
			this.radTabStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.tabItem1,
            this.tabItem2,
            this.tabItem3,
            this.tabItem4,
            this.tabItem5});
			this.radTabStrip1.Location = new System.Drawing.Point(0, -1);
			this.radTabStrip1.Name = "radTabStrip1";
			this.radTabStrip1.ScrollOffsetStep = 5;
			this.radTabStrip1.Size = new System.Drawing.Size(465, 430);
			this.radTabStrip1.TabIndex = 0;
			this.radTabStrip1.TabScrollButtonsPosition = Telerik.WinControls.UI.TabScrollButtonsPosition.RightBottom;
			this.radTabStrip1.Text = "radTabStrip1";
			// 
			// tabItem1
			// 
			this.tabItem1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
			this.tabItem1.BackColor = System.Drawing.Color.Transparent;
			this.tabItem1.BorderThickness = new System.Windows.Forms.Padding(1);
			this.tabItem1.CanFocus = true;
			this.tabItem1.Class = "TabItem";
			this.tabItem1.ContentPanel.BackColor = System.Drawing.Color.Transparent;
			this.tabItem1.ContentPanel.Controls.Add(this.richTextBox1);
			this.tabItem1.ContentPanel.Location = new System.Drawing.Point(1, 22);
			this.tabItem1.ContentPanel.Name = "ContentPanel";
			this.tabItem1.ContentPanel.Size = new System.Drawing.Size(463, 407);
			this.tabItem1.ContentPanel.TabIndex = 0;
			this.tabItem1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tabItem1.ForeColor = System.Drawing.Color.Black;
			this.tabItem1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.tabItem1.StretchHorizontally = false;
			this.tabItem1.Text = "Main";
			this.tabItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabItem1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem1.GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(238, 235, 218);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem1.GetChildAt(0))).BackColor3 = System.Drawing.Color.FromArgb(235, 232, 215);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem1.GetChildAt(0))).BackColor4 = System.Drawing.Color.FromArgb(236, 233, 216);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem1.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(249, 246, 232);
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem1.GetChildAt(1))).ForeColor2 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem1.GetChildAt(1))).ForeColor3 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem1.GetChildAt(1))).ForeColor4 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem1.GetChildAt(1))).ForeColor = System.Drawing.Color.Black;
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.richTextBox1.Location = new System.Drawing.Point(0, 0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(463, 407);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
			// 
			// tabItem2
			// 
			this.tabItem2.Alignment = System.Drawing.ContentAlignment.BottomLeft;
			this.tabItem2.BackColor = System.Drawing.Color.Transparent;
			this.tabItem2.BorderThickness = new System.Windows.Forms.Padding(1);
			this.tabItem2.CanFocus = true;
			this.tabItem2.Class = "TabItem";
			this.tabItem2.ContentPanel.BackColor = System.Drawing.Color.Transparent;
			this.tabItem2.ContentPanel.Controls.Add(this.richTextBox2);
			this.tabItem2.ContentPanel.Location = new System.Drawing.Point(1, 22);
			this.tabItem2.ContentPanel.Name = "ContentPanel";
			this.tabItem2.ContentPanel.Size = new System.Drawing.Size(463, 407);
			this.tabItem2.ContentPanel.TabIndex = 1;
			this.tabItem2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tabItem2.ForeColor = System.Drawing.Color.Black;
			this.tabItem2.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.tabItem2.StretchHorizontally = false;
			this.tabItem2.Text = "Category";
			this.tabItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabItem2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem2.GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(238, 235, 218);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem2.GetChildAt(0))).BackColor3 = System.Drawing.Color.FromArgb(235, 232, 215);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem2.GetChildAt(0))).BackColor4 = System.Drawing.Color.FromArgb(236, 233, 216);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem2.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(249, 246, 232);
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem2.GetChildAt(1))).ForeColor2 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem2.GetChildAt(1))).ForeColor3 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem2.GetChildAt(1))).ForeColor4 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem2.GetChildAt(1))).ForeColor = System.Drawing.Color.Black;
			// 
			// richTextBox2
			// 
			this.richTextBox2.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox2.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.richTextBox2.Location = new System.Drawing.Point(0, 0);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richTextBox2.Size = new System.Drawing.Size(463, 407);
			this.richTextBox2.TabIndex = 0;
			this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
			// 
			// tabItem3
			// 
			this.tabItem3.Alignment = System.Drawing.ContentAlignment.BottomLeft;
			this.tabItem3.BackColor = System.Drawing.Color.Transparent;
			this.tabItem3.BorderThickness = new System.Windows.Forms.Padding(1);
			this.tabItem3.CanFocus = true;
			this.tabItem3.Class = "TabItem";
			this.tabItem3.ContentPanel.BackColor = System.Drawing.Color.Transparent;
			this.tabItem3.ContentPanel.Controls.Add(this.richTextBox3);
			this.tabItem3.ContentPanel.Location = new System.Drawing.Point(1, 22);
			this.tabItem3.ContentPanel.Name = "ContentPanel";
			this.tabItem3.ContentPanel.Size = new System.Drawing.Size(463, 407);
			this.tabItem3.ContentPanel.TabIndex = 2;
			this.tabItem3.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tabItem3.ForeColor = System.Drawing.Color.Black;
			this.tabItem3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.tabItem3.StretchHorizontally = false;
			this.tabItem3.Text = "Subcategory";
			this.tabItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabItem3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem3.GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(238, 235, 218);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem3.GetChildAt(0))).BackColor3 = System.Drawing.Color.FromArgb(235, 232, 215);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem3.GetChildAt(0))).BackColor4 = System.Drawing.Color.FromArgb(236, 233, 216);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem3.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(249, 246, 232);
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem3.GetChildAt(1))).ForeColor2 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem3.GetChildAt(1))).ForeColor3 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem3.GetChildAt(1))).ForeColor4 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem3.GetChildAt(1))).ForeColor = System.Drawing.Color.Black;
			// 
			// richTextBox3
			// 
			this.richTextBox3.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox3.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.richTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox3.Font = new System.Drawing.Font("Arial", 8.25F);
			this.richTextBox3.Location = new System.Drawing.Point(0, 0);
			this.richTextBox3.Name = "richTextBox3";
			this.richTextBox3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richTextBox3.Size = new System.Drawing.Size(463, 407);
			this.richTextBox3.TabIndex = 0;
			this.richTextBox3.Text = resources.GetString("richTextBox3.Text");
			// 
			// tabItem4
			// 
			this.tabItem4.Alignment = System.Drawing.ContentAlignment.BottomLeft;
			this.tabItem4.BackColor = System.Drawing.Color.Transparent;
			this.tabItem4.BorderThickness = new System.Windows.Forms.Padding(1);
			this.tabItem4.CanFocus = true;
			this.tabItem4.Class = "TabItem";
			this.tabItem4.ContentPanel.BackColor = System.Drawing.Color.Transparent;
			this.tabItem4.ContentPanel.Controls.Add(this.richTextBox4);
			this.tabItem4.ContentPanel.Location = new System.Drawing.Point(1, 22);
			this.tabItem4.ContentPanel.Name = "ContentPanel";
			this.tabItem4.ContentPanel.Size = new System.Drawing.Size(463, 407);
			this.tabItem4.ContentPanel.TabIndex = 3;
			this.tabItem4.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tabItem4.ForeColor = System.Drawing.Color.Black;
			this.tabItem4.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.tabItem4.StretchHorizontally = false;
			this.tabItem4.Text = "Folders";
			this.tabItem4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabItem4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem4.GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(238, 235, 218);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem4.GetChildAt(0))).BackColor3 = System.Drawing.Color.FromArgb(235, 232, 215);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem4.GetChildAt(0))).BackColor4 = System.Drawing.Color.FromArgb(236, 233, 216);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem4.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(249, 246, 232);
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem4.GetChildAt(1))).ForeColor2 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem4.GetChildAt(1))).ForeColor3 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem4.GetChildAt(1))).ForeColor4 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem4.GetChildAt(1))).ForeColor = System.Drawing.Color.Black;
			// 
			// richTextBox4
			// 
			this.richTextBox4.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox4.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.richTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox4.Font = new System.Drawing.Font("Arial", 8.25F);
			this.richTextBox4.Location = new System.Drawing.Point(0, 0);
			this.richTextBox4.Name = "richTextBox4";
			this.richTextBox4.Size = new System.Drawing.Size(463, 407);
			this.richTextBox4.TabIndex = 0;
			this.richTextBox4.Text = resources.GetString("richTextBox4.Text");
			// 
			// tabItem5
			// 
			this.tabItem5.Alignment = System.Drawing.ContentAlignment.BottomLeft;
			this.tabItem5.BackColor = System.Drawing.Color.Transparent;
			this.tabItem5.BorderThickness = new System.Windows.Forms.Padding(1);
			this.tabItem5.CanFocus = true;
			this.tabItem5.Class = "TabItem";
			this.tabItem5.ContentPanel.BackColor = System.Drawing.Color.Transparent;
			this.tabItem5.ContentPanel.Controls.Add(this.richTextBox6);
			this.tabItem5.ContentPanel.Location = new System.Drawing.Point(1, 22);
			this.tabItem5.ContentPanel.Name = "ContentPanel";
			this.tabItem5.ContentPanel.Size = new System.Drawing.Size(463, 407);
			this.tabItem5.ContentPanel.TabIndex = 4;
			this.tabItem5.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tabItem5.ForeColor = System.Drawing.Color.Black;
			this.tabItem5.IsSelected = true;
			this.tabItem5.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.tabItem5.StretchHorizontally = false;
			this.tabItem5.Text = "Recovery Center";
			this.tabItem5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.tabItem5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem5.GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(238, 235, 218);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem5.GetChildAt(0))).BackColor3 = System.Drawing.Color.FromArgb(235, 232, 215);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem5.GetChildAt(0))).BackColor4 = System.Drawing.Color.FromArgb(236, 233, 216);
			((Telerik.WinControls.Primitives.FillPrimitive)(this.tabItem5.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(249, 246, 232);
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem5.GetChildAt(1))).ForeColor2 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem5.GetChildAt(1))).ForeColor3 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem5.GetChildAt(1))).ForeColor4 = System.Drawing.Color.Black;
			((Telerik.WinControls.Primitives.BorderPrimitive)(this.tabItem5.GetChildAt(1))).ForeColor = System.Drawing.Color.Black;
			// 
			// richTextBox6
			// 
			this.richTextBox6.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.richTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox6.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.richTextBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox6.Font = new System.Drawing.Font("Arial", 8.25F);
			this.richTextBox6.Location = new System.Drawing.Point(0, 0);
			this.richTextBox6.Name = "richTextBox6";
			this.richTextBox6.Size = new System.Drawing.Size(463, 407);
			this.richTextBox6.TabIndex = 1;
			this.richTextBox6.Text = resources.GetString("richTextBox6.Text");
			// 
			// Help
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.ClientSize = new System.Drawing.Size(464, 427);
			this.Controls.Add(this.radTabStrip1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Help";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Help";
			((System.ComponentModel.ISupportInitialize)(this.radTabStrip1)).EndInit();
			this.radTabStrip1.ResumeLayout(false);
			this.tabItem1.ContentPanel.ResumeLayout(false);
			this.tabItem2.ContentPanel.ResumeLayout(false);
			this.tabItem3.ContentPanel.ResumeLayout(false);
			this.tabItem4.ContentPanel.ResumeLayout(false);
			this.tabItem5.ContentPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
