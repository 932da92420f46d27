/*
 * Chooses the row template for each settings menu item by its Key. The first request for a key
 * builds a DataTemplate and stores it in the dictionary, and later requests for the same key get
 * that stored template. The template's factory wraps a ContentView from GetMenuItemView in a
 * ViewCell.
 */
using System.Collections.Generic;
using Xamarin.Forms;

using App.Module.Settings.Views;

using App.Module.Forms.Settings.Views.ListView.MenuView;

using MenuItem = App.Module.Settings.Views.MenuItem;

namespace App.Module.Forms.Settings.Views
{
    public class SettingsViewDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Template cache keyed by MenuItem.Key, filled on first use in OnSelectTemplate.
        /// </summary>
        Dictionary<string, DataTemplate> _templates = new Dictionary<string, DataTemplate>();
        
        public SettingsViewDataTemplateSelector()
        {
        }

        #region Private methods        

        private ContentView GetMenuItemView(MenuItem menuItem)
        {
            ContentView content = null;

            // The "account" key gets its own view, and any other key falls back to the generic
            // MenuItemView.
            switch (menuItem.Key)
            {
                case "account":
                    content = new AccountMenuItemView();
                    break;
                default:
                    content = new MenuItemView();
                    break;
            }

            return content;
        }

        #endregion

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // If item is not a MenuItem, menuItem is null and the Key lookup below throws.
            MenuItem menuItem = item as MenuItem;

            // Save in dict
            if (_templates.ContainsKey(menuItem.Key))
            {
                return _templates[menuItem.Key];
            }

            // The factory captures the first item seen for this key, but GetMenuItemView only
            // looks at the Key, so every item sharing that key gets the same kind of view.
            DataTemplate template = new DataTemplate(() =>
            {
                // content
                ContentView content = GetMenuItemView(menuItem);

                return new ViewCell
                {
                    View = content
                };
            });

            _templates.Add(menuItem.Key, template);

            return _templates[menuItem.Key];
        }
    }
}
