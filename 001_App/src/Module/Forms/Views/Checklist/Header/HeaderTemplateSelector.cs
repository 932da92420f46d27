/*
 * Supplies checklist section headers by caching one DataTemplate that every item shares, each use
 * building a new HeaderView inside a ViewCell.
 */
using App.Forms.ViewModels.Forms;
using App.Module.Forms.Views.Checklist.Header.Views;
using QAQC.Service.Core.Models.Form.Section;
using System.Collections.Generic;
using Xamarin.Forms;

namespace App.Module.Forms.Views.Checklist.Header
{
    public class HeaderTemplateSelector : DataTemplateSelector
    {
        Dictionary<int, DataTemplate> _templates = new Dictionary<int, DataTemplate>();

        public HeaderTemplateSelector()
        {
        }

        /// <summary>
        /// Both arguments are ignored, so each call returns a fresh HeaderView.
        /// </summary>
        ContentView GetHeaderView(FormVM vm, SectionModel section)
        {
            return new HeaderView();
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The key is fixed at 1, so only one template is ever stored.
            int type = 1;
            FormVM vm = container.BindingContext as FormVM;
            SectionModel section = item as SectionModel;

            // Return an assigned DataTemplate from dictionary
            if (_templates.ContainsKey(type))
            {
                return _templates[type];
            }

            // Otherwise return and create a new DataTemplate
            var dt = new DataTemplate(() =>
            {
                var headerView = GetHeaderView(vm, section);

                return new ViewCell { View = headerView };
            });
            // Add throws on a duplicate key; the ContainsKey check above limits this to the first
            // call.
            _templates.Add(type, dt);

            return _templates[type];
        }
    }
}
