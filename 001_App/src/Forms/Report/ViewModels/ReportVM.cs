using System;
using System.Collections.Generic;
using System.Windows.Input;
using App.Module.Base.FenlaZo.Services.Api;
using App.Module.Base.FenlaZo.Services.DataManagers;
using App.Module.Base.FenlaZo.Services.Local;
using App.Module.Base.Exceptions;
using App.Module.Base.Services;
using QAQC.Core.Interfaces.Services.Communication;
using QAQC.Forms.Modules.App.Views.Popups;
using QAQC.Service.Core.Models.Dashboards.Report;
using QAQC.Service.Core.Models.DataManager;
using QAQC.Service.Core.Models.Entity;
using QAQC.Service.Core.Models.Inspection;
using Xamarin.Forms;

namespace App.Forms.Report.ViewModels
{
    /// <summary>
    /// A plain settable row with no change notification, so edits to a row already shown are not
    /// pushed to the view.
    /// </summary>
    public class ReportRowModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Icon { get; set; }
        public string BackgroundColor { get; set; }
        public string Type { get; set; }
    }
    public class ReportVM : BaseViewModel
    {

        #region comm
        public Command NextCommand { get; set; }
        public Command BackCommand { get; set; }

        /// <summary>
        /// An auto-property without change notification; assigning it after binding does not
        /// refresh the view.
        /// </summary>
        public DateTime CurrentDate { get; set; }

        public ICommand OnLoadCommand { get; }
        #endregion

        #region props
        /// <summary>
        /// A List, not an observable collection, so adding or removing rows does not update a bound
        /// list; the whole list must be replaced.
        /// </summary>
        public List<ReportRowModel> RowList { get; private set; }
        #endregion
    }
}
