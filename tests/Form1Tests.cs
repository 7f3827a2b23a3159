/*
 * These tests drive Form1 through its live control tree rather than through fields. Open builds
 * and shows the form. Find searches the tree for the first control that matches a predicate. Click
 * raises a control's Click event without mouse input. Every test except the close test disposes
 * the form with a using block. The close test instead expects the close button to dispose it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace RibbonBarSample.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void WindowOpensShapedAsARoundedRectangle()
        {
            using (Form1 form = Open())
            {
                // The centre is inside any rounded rectangle over the bounds, but pixel (0,0) lies
                // outside the arc cut from the top-left corner, so the two checks together tell a
                // rounded region from a plain rectangle.
                Assert.True(form.Region.IsVisible(form.Width / 2, form.Height / 2));
                Assert.False(form.Region.IsVisible(0, 0));
            }
        }

        [Fact]
        public void RibbonShowsStartButtonCaptionTabsAndFileGroup()
        {
            using (Form1 form = Open())
            {
                RadRibbonBar ribbon = Ribbon(form);
                Assert.NotNull(ribbon.StartButtonImage);
                // The start button has no text, so it is found by its Image being the very object
                // the ribbon holds.
                Assert.NotNull(Find(ribbon, control => control is Button && ((Button)control).Image == ribbon.StartButtonImage));
                Assert.NotNull(Find(ribbon, control => control.Text == "Form1"));
                Assert.NotNull(Find(ribbon, control => control.Text == "Edit"));
                // Each tab header is a CheckBox whose Checked state mirrors its tab's IsSelected,
                // so this checks that File starts as the selected tab.
                Assert.True(((CheckBox)Find(ribbon, control => control.Text == "File")).Checked);
                // The search is limited to the first tab's ContentPanel so that a chunk with the
                // same name on another tab cannot match.
                Control group = Find(ribbon.CommandTabs[0].Tab.ContentPanel, control => control.Text == "New chunk");
                Assert.True(group.Visible);
                Assert.NotNull(Find(group, control => control.Text == "Sample button"));
            }
        }

        [Fact]
        public void ClickingATabHeaderSwitchesToThatTab()
        {
            using (Form1 form = Open())
            {
                RadRibbonBar ribbon = Ribbon(form);
                TabItem file = ribbon.CommandTabs[0].Tab;
                TabItem edit = ribbon.CommandTabs[1].Tab;
                // This runs the header's Click handler, which selects only the clicked tab and
                // hides the other tabs' panels.
                Click(Find(ribbon, control => control.Text == "Edit"));
                Assert.True(edit.IsSelected && edit.ContentPanel.Visible);
                Assert.False(file.IsSelected || file.ContentPanel.Visible);
                Click(Find(ribbon, control => control.Text == "File"));
                Assert.True(file.IsSelected && file.ContentPanel.Visible);
                Assert.False(edit.IsSelected || edit.ContentPanel.Visible);
            }
        }

        [Fact]
        public void CloseButtonClosesAndDisposesTheForm()
        {
            // There is no using block here, because closing a form shown modelessly disposes it,
            // and that disposal is what the assertion checks.
            Form1 form = Open();
            Click(Find(Ribbon(form), control => control.Text == "X"));
            Assert.True(form.IsDisposed);
        }

        private static Form1 Open()
        {
            Form1 form = new Form1();
            // Control.Visible reports false while any parent is hidden, so the form must be shown
            // for assertions on Visible to pass.
            form.Show();
            return form;
        }

        private static RadRibbonBar Ribbon(Form1 form)
        {
            return (RadRibbonBar)Find(form, control => control is RadRibbonBar);
        }

        private static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                // This is a depth-first, pre-order search: a matching child wins over its
                // descendants, and later siblings are searched only when the earlier subtree has
                // no match. It returns null when no control matches.
                Control found = match(child) ? child : Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static void Click(Control control)
        {
            // OnClick is protected, so reflection is needed to reach it from outside. Calling it
            // raises the Click handlers directly, without a real mouse event.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
