/*
 * Base view model that raises PropertyChanged for bound views. Derived setters go through
 * SetProperty, which ignores equal values and notifies only on a real change. IsRefreshing, by
 * contrast, notifies on every assignment. The constructor resolves the dialog and credentials
 * services from DependencyService, and Navigation is left for the owning page to set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using App.Module.Base.UI.Services;
using App.Services;
using Xamarin.Forms;

namespace App.Forms
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a page assigns it, so any command that navigates needs it set first.
        /// </summary>
        public INavigation Navigation { get; set; }

        protected readonly DialogService DialogService;
        protected readonly CredentialsService Credentials;
        
        bool _isRefreshing;

        string title = string.Empty;
        public BaseViewModel()
        {
            Credentials = DependencyService.Get<CredentialsService>();
            DialogService = DependencyService.Get<DialogService>();
        }

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { _isRefreshing = value; OnPropertyChanged("IsRefreshing"); }
        }

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        protected bool SetProperty<T>(ref T backingStore, T value,
            [CallerMemberName]string propertyName = "",
            Action onChanged = null)
        {
            // An equal value returns false and raises no event, so setting the same title twice
            // notifies once.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the delegate first keeps a handler that unsubscribes after the null check
            // from causing a null call.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
