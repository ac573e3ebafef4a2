using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Oraculo.Global
{
    /// <summary>
    /// This control represents the navigation menu on the left of the Oráculo system UI
    /// </summary>
    public partial class SideNavigationMenu : UserControl
    {
        /// <summary>
        /// This EventHandler represents the change of item selection on the menu
        /// </summary>
        public event SelectedItemChangedEvent SelectedItemChanged;
        /// <summary>
        /// Takes no arguments, so handlers read SelectedItem to learn which item was chosen.
        /// </summary>
        public delegate void SelectedItemChangedEvent();

        // Colors for the items on the menu
        private Color SelectedItemBackColor = ColorTranslator.FromHtml("#E5E5E5");
        /// <summary>
        /// Matches the SideMenu background, so deselected items blend into the panel.
        /// </summary>
        private Color UnselectedItemBackColor = Color.WhiteSmoke;
        private Color MouseOverItemBackColor = Color.LightGray;

        /// <summary>
        /// This property indicates if the menu is hidden or visible
        /// </summary>
        private bool IsMenuHiden { get; set; }

        /// <summary>
        /// This property gets or sets the item model for the selected menu item (home, data, analyze, report)
        /// </summary>
        public Panel SelectedItem { get; set; }

        public SideNavigationMenu()
        {
            InitializeComponent();       
        }

        /// <summary>
        /// This method collapses the menu to its icons
        /// </summary>
        private void HideMenu()
        {
            // Steps the width from 240 down to 48 in 16-pixel steps, 13 widths in all. The last
            // one equals the Menu panel width, so only the icons at x=16 stay visible and the
            // labels at x=48 are clipped.
            for (int i = 240; i >= 48; i -= 16)
            {
                SideMenu.Width = i;
                this.Width = i;
                Thread.Sleep(1);
            }

            // Tooltips are only active while collapsed, since that is when the item labels are
            // hidden.
            toolTip1.Active = true;
            IsMenuHiden = true;
        }

        /// <summary>
        /// This method expands the menu to its full width
        /// </summary>
        private void ShowMenu()
        {
            // Mirror of HideMenu: it grows from 48 back to 240 and ends at the designer width.
            for (int i = 48; i <= 240; i += 16)
            {
                SideMenu.Width = i;
                this.Width = i;
                Thread.Sleep(1);
            }

            toolTip1.Active = false;
            IsMenuHiden = false;
        }

        /// <summary>
        /// This method handles the mouse enter on the item image
        /// </summary>
        private void MenuImageItemMouseEnter(object sender, EventArgs e)
        {
            Control item = sender as Control;
            // Forwards to the owning item panel. Entering a child raises MouseLeave on the panel,
            // so this keeps the whole row highlighted.
            MenuItemMouseEnter(item.Parent, e);
        }

        /// <summary>
        /// This method handles the mouse enter on the item text
        /// </summary>
        private void MenuLabelItemMouseEnter(object sender, EventArgs e)
        {
            Control item = sender as Control;
            MenuItemMouseEnter(item.Parent, e);
        }

        /// <summary>
        /// This method handles the hovering effect of the menu item with the mouse
        /// </summary>
        private void MenuItemMouseEnter(object sender, EventArgs e)
        {
            Panel item = sender as Panel;
            if (item != null)
            {
                item.BackColor = MouseOverItemBackColor;
            }
        }

        /// <summary>
        /// This method handles the mouse leave on the menu item image
        /// </summary>
        private void MenuImageItemMouseLeave(object sender, EventArgs e)
        {
            Control item = sender as Control;
            MenuItemMouseLeave(item.Parent, e);
        }

        /// <summary>
        /// This method handles the mouse leave on the menu item text
        /// </summary>
        private void MenuLabelItemMouseLeave(object sender, EventArgs e)
        {
            Control item = sender as Control;
            MenuItemMouseLeave(item.Parent, e);
        }

        /// <summary>
        /// This method handles the hovering effect of the menu item with the mouse leave event
        /// </summary>
        private void MenuItemMouseLeave(object sender, EventArgs e)
        {
            Panel item = sender as Panel;
            if (item != null)
            {
                // Restores the selection colour instead of the plain one, so hovering does not
                // erase the selected look.
                if (item == SelectedItem)
                {
                    item.BackColor = SelectedItemBackColor;
                }
                else
                {
                    item.BackColor = UnselectedItemBackColor;
                }
            }
        }

        /// <summary>
        /// This method handles the mouse click on the item image
        /// </summary>
        private void MenuImageItemClick(object sender, EventArgs e)
        {
            Control item = sender as Control;
            MenuItemClick(item.Parent, e);
        }

        /// <summary>
        /// This method handles the mouse click on the item text
        /// </summary>
        private void MenuLabelItemClick(object sender, EventArgs e)
        {
            Control item = sender as Control;
            MenuItemClick(item.Parent, e);
        }

        /// <summary>
        /// This method moves the rectangle that denotes that there is only a selected menu item at a time
        /// </summary>
        private void MenuItemClick(object sender, EventArgs e)
        {
            Panel item = sender as Panel;

            // Centres the 32-pixel marker in the 48-pixel item: (48 - 32) / 2 = 8. For example,
            // Report at y=192 puts the marker at 200.
            SelectedMenuItem.Top = item.Location.Y + 8;
            SelectedMenuItem.Visible = true;

            item.BackColor = SelectedItemBackColor;

            if (SelectedItem != null && SelectedItem != item)
            {
                SelectedItem.BackColor = UnselectedItemBackColor;
            }

            SelectedItem = item;

            SelectedItemChanged?.Invoke();
        }

        private void MenuMouseClick(object sender, EventArgs e)
        {
            if (IsMenuHiden)
            {
                ShowMenu();
            }
            else
            {
                HideMenu();
            }
        }

        public void SelectMenuItemByName(string name)
        {
            // Names match the item panels' Name values. An unknown name changes nothing and raises
            // no event. A known name behaves exactly like a click, including raising
            // SelectedItemChanged.
            switch (name)
            {
                case "Home":
                    MenuItemClick(Home, new EventArgs()); break;
                case "Data":
                    MenuItemClick(Data, new EventArgs()); break;
                case "Analyze":
                    MenuItemClick(Analyze, new EventArgs()); break;
                case "Report":
                    MenuItemClick(Report, new EventArgs()); break;
                case "About":
                    MenuItemClick(About, new EventArgs()); break;
                default:
                    break;
            }
        }
    }
}
