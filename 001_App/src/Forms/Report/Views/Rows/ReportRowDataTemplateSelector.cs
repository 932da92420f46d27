/*
 * Picks a list cell template from each row model's Type string and caches one template per type,
 * so later rows of that type share the same instance. The view model is read from the list's
 * BindingContext. Day-selector and summary rows bind to that view model, while report rows keep
 * the item from their cell.
 */
using System;
using System.Collections.Generic;
using App.Forms.Report.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Forms.Report.Views.Rows
{
    public class ReportRowDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Keyed by row Type; it fills lazily as each new type is first seen.
        /// </summary>
        Dictionary<string, DataTemplate> _templates = new Dictionary<string, DataTemplate>();
        ContentView GetRowView(ReportVM reportVM, ReportRowModel rowModel)
        {
            ContentView view = null;
            switch (rowModel.Type)
            {
                case "dayselector":
                    view = new Views.DaySelectorView();
                    view.BindingContext = reportVM;
                    break;
                case "summaryrow":
                    view = new Views.SummaryRowView();
                    view.BindingContext = reportVM;
                    break;
                case "reportrow":
                    view = new Views.ReportRowView();
                    // BindingContext is left unset, so the view takes the row model that the
                    // ViewCell is bound to.
                    break;
            }
            // An unmatched Type yields a null view inside the cell.
            return view;
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var vm = container.BindingContext as ReportVM;
            var reportRowModel = item as ReportRowModel;
            if (_templates.ContainsKey(reportRowModel.Type))
            {
                return _templates[reportRowModel.Type];
            }
            // The factory captures this call's view model and row model, which are reused for
            // every cell made from this cached template.
            var dt = new DataTemplate(() =>
            {
                var view = GetRowView(vm, reportRowModel);
                return new ViewCell
                {
                    View = view
                };
            });

            _templates.Add(reportRowModel.Type, dt);

            return _templates[reportRowModel.Type];
        }
    }
}
