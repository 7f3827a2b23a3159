/*
 * Builds a rounded Telerik ShapedForm with a ribbon bar that has File and Edit tabs, where only
 * File holds a chunk with one sample button.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RibbonBarSample
{
    public class Form1 : ShapedForm
    {
        private IContainer components = null;
        private RadButtonElement buttonElement;
        private RadRibbonBar ribbonBar;
        private TabItem tabItemFile;
        private TabItem tabItemEdit;
        /// <summary>
        /// Added only to the File command tab, so the Edit tab shows no items.
        /// </summary>
        private RadRibbonBarChunk chunk;

        public Form1()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            RadRibbonBarCommandTab commandTabFile = new RadRibbonBarCommandTab();
            RadRibbonBarCommandTab commandTabEdit = new RadRibbonBarCommandTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.chunk = new Telerik.WinControls.UI.RadRibbonBarChunk();
            this.buttonElement = new Telerik.WinControls.UI.RadButtonElement();
            this.tabItemFile = new Telerik.WinControls.UI.TabItem();
            this.tabItemEdit = new Telerik.WinControls.UI.TabItem();
            this.ribbonBar = new Telerik.WinControls.UI.RadRibbonBar();
            this.roundRectShape1 = new Telerik.WinControls.RoundRectShape();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBar)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout(); 

            // 
            // chunk
            // 
            this.chunk.AccessibleDescription = "";
            this.chunk.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElement});
            this.chunk.KeyTip = "";
            this.chunk.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.chunk.Text = "New chunk";
            this.chunk.ToolTipText = null;  

            // 
            // buttonElement
            // 
            this.buttonElement.AccessibleDescription = "";
            this.buttonElement.CanFocus = true;
            this.buttonElement.Class = "RibbonBarButtonElement";
            this.buttonElement.KeyTip = "";
            this.buttonElement.ShowBorder = true;
            this.buttonElement.Text = "Sample button";
            this.buttonElement.ToolTipText = null;
            
            // 
            // tabItemFile
            // 
            this.tabItemFile.AccessibleDescription = "";
            this.tabItemFile.CanFocus = true;
            this.tabItemFile.Class = "TabItem";
            this.tabItemFile.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabItemFile.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.tabItemFile.ContentPanel.Name = "";
            this.tabItemFile.ContentPanel.TabIndex = 0;
            this.tabItemFile.IsSelected = true;
            this.tabItemFile.KeyTip = "";
            this.tabItemFile.Text = "File";
            this.tabItemFile.ToolTipText = null;  

            // 
            // tabItemEdit
            // 
            this.tabItemEdit.AccessibleDescription = "";
            this.tabItemEdit.CanFocus = true;
            this.tabItemEdit.Class = "TabItem";
            this.tabItemEdit.ContentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabItemEdit.ContentPanel.Location = new System.Drawing.Point(0, 0);
            this.tabItemEdit.ContentPanel.Name = "";
            this.tabItemEdit.ContentPanel.TabIndex = 0;
            this.tabItemEdit.KeyTip = "";
            this.tabItemEdit.Text = "Edit";
            this.tabItemEdit.ToolTipText = null; 
            // 
            // ribbonBar
            // 
            this.ribbonBar.BackColor = System.Drawing.Color.FromArgb(191, 219, 254);

            commandTabFile.ContextualTabGroup = null;
            commandTabFile.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.chunk});
            commandTabFile.Tab = this.tabItemFile;

            // 
            // commandTabEdit
            // 
            commandTabEdit.ContextualTabGroup = null;
            commandTabEdit.Tab = this.tabItemEdit;
            this.ribbonBar.CommandTabs.AddRange(new Telerik.WinControls.UI.RadRibbonBarCommandTab[] {
            commandTabFile,
            commandTabEdit}); 

            this.ribbonBar.DisableMouseEvents = false;
            this.ribbonBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar.ImageList = null;
            this.ribbonBar.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar.Name = "radRibbonBar1";
            this.ribbonBar.QuickAccessToolbarBelowRibbon = false;
            this.ribbonBar.QuickAccessToolBarHeight = 20;
            // 
            // 
            // 
            this.ribbonBar.RootElement.AccessibleDescription = "";
            this.ribbonBar.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.ribbonBar.RootElement.KeyTip = "";
            this.ribbonBar.RootElement.ToolTipText = null;
            this.ribbonBar.Size = new System.Drawing.Size(702, 141);
            this.ribbonBar.SmallImageList = null;
            this.ribbonBar.StartButtonImage = ((System.Drawing.Image)(resources.GetObject("radRibbonBar1.StartButtonImage")));
            this.ribbonBar.TabIndex = 0;
            this.ribbonBar.Text = "radRibbonBar1";

            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.ribbonBar);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(702, 488);
            this.panel1.TabIndex = 2;

            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(191, 219, 254);
            this.BorderColor = System.Drawing.Color.FromArgb(106, 140, 200);
            this.ClientSize = new System.Drawing.Size(708, 495);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Shape = this.roundRectShape1;
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Assigned to Shape, giving the form its rounded outline.
        /// </summary>
        private RoundRectShape roundRectShape1;
        /// <summary>
        /// Anchored on all sides with a small margin, so it resizes with the form while the ribbon
        /// stays docked at its top.
        /// </summary>
        private Panel panel1;
    }
}
