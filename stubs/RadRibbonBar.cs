// A stand-in for the UI library that Form1 uses: a ribbon bar that builds itself from its command tabs with plain Windows Forms controls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadButtonElement : RadItem
    {
        public bool ShowBorder { get; set; }
    }

    public class RadRibbonBarChunk : RadItem
    {
        public Orientation Orientation { get; set; }
    }

    public class TabItem : RadItem
    {
        public Panel ContentPanel { get; } = new Panel();
        public bool IsSelected { get; set; }
    }

    public class RadRibbonBarCommandTab : RadItem
    {
        public object ContextualTabGroup { get; set; }
        public TabItem Tab { get; set; }
    }

    /// <summary>
    /// On EndInit, builds a caption row with the start button, the form's Text and a close button, a header per
    /// command tab, and each tab's ContentPanel with a group per chunk and a button per button element.
    /// </summary>
    public class RadRibbonBar : Control, ISupportInitialize
    {
        private readonly List<CheckBox> headers = new List<CheckBox>();

        public List<RadRibbonBarCommandTab> CommandTabs { get; } = new List<RadRibbonBarCommandTab>();
        public bool DisableMouseEvents { get; set; }
        public ImageList ImageList { get; set; }
        public ImageList SmallImageList { get; set; }
        public bool QuickAccessToolbarBelowRibbon { get; set; }
        public int QuickAccessToolBarHeight { get; set; }
        public RadItem RootElement { get; } = new RadItem();
        public Image StartButtonImage { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// The controls are built once here, so tabs, chunks or buttons added after EndInit never
        /// show, while Telerik's ribbon picks up items added at any time.
        /// </summary>
        public void EndInit()
        {
            FlowLayoutPanel tabStrip = new FlowLayoutPanel();
            tabStrip.Dock = DockStyle.Top;
            tabStrip.AutoSize = true;
            foreach (RadRibbonBarCommandTab commandTab in this.CommandTabs)
            {
                CheckBox header = new CheckBox();
                header.Appearance = Appearance.Button;
                header.AutoCheck = false;
                header.AutoSize = true;
                header.Text = commandTab.Tab.Text;
                header.Click += (sender, e) => this.SelectTab(commandTab);
                tabStrip.Controls.Add(header);
                this.headers.Add(header);
                Panel content = commandTab.Tab.ContentPanel;
                content.Dock = DockStyle.Fill;
                foreach (RadRibbonBarChunk chunk in commandTab.Items)
                {
                    FlowLayoutPanel buttons = new FlowLayoutPanel();
                    buttons.Dock = DockStyle.Fill;
                    buttons.AutoSize = true;
                    buttons.FlowDirection = chunk.Orientation == Orientation.Horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown;
                    foreach (RadButtonElement element in chunk.Items)
                    {
                        Button button = new Button();
                        button.Text = element.Text;
                        button.AutoSize = true;
                        button.FlatStyle = FlatStyle.Flat;
                        button.FlatAppearance.BorderSize = element.ShowBorder ? 1 : 0;
                        buttons.Controls.Add(button);
                    }
                    GroupBox group = new GroupBox();
                    group.Text = chunk.Text;
                    group.Dock = DockStyle.Left;
                    group.AutoSize = true;
                    group.Controls.Add(buttons);
                    content.Controls.Add(group);
                    group.BringToFront();
                }
                this.Controls.Add(content);
            }

            Panel caption = new Panel();
            caption.Height = this.QuickAccessToolBarHeight;
            caption.Dock = this.QuickAccessToolbarBelowRibbon ? DockStyle.Bottom : DockStyle.Top;
            Label title = new Label();
            title.Text = this.FindForm().Text;
            title.Dock = DockStyle.Fill;
            title.TextAlign = ContentAlignment.MiddleCenter;
            Button startButton = new Button();
            startButton.Image = this.StartButtonImage;
            startButton.Dock = DockStyle.Left;
            startButton.Width = caption.Height;
            Button closeButton = new Button();
            closeButton.Text = "X";
            closeButton.Dock = DockStyle.Right;
            closeButton.Width = caption.Height;
            closeButton.Click += (sender, e) => this.FindForm().Close();
            caption.Controls.AddRange(new Control[] { title, startButton, closeButton });
            this.Controls.Add(tabStrip);
            this.Controls.Add(caption);
            this.ShowSelectedTab();
        }

        private void SelectTab(RadRibbonBarCommandTab selected)
        {
            if (!this.DisableMouseEvents)
            {
                foreach (RadRibbonBarCommandTab commandTab in this.CommandTabs)
                {
                    commandTab.Tab.IsSelected = commandTab == selected;
                }
                this.ShowSelectedTab();
            }
        }

        private void ShowSelectedTab()
        {
            for (int index = 0; index < this.CommandTabs.Count; index++)
            {
                this.headers[index].Checked = this.CommandTabs[index].Tab.IsSelected;
                this.CommandTabs[index].Tab.ContentPanel.Visible = this.CommandTabs[index].Tab.IsSelected;
            }
        }
    }
}
