/*
 * Page state lives in dependency properties whose setters also raise PropertyChanged. A search
 * runs in a fixed order: SearchStartedCommand calls doSearchStarted, which clears SearchItems and
 * asks CarService for cars matching SearchText. When CarService raises GetCarsCompleted, the cars
 * are added to SearchItems or an error box is shown. SearchCompletedCommand then runs if it has
 * been set. SearchItems is created once in the constructor and afterwards only cleared and
 * refilled.
 */
namespace ELLEDEX.Toolkit.Tester
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;

    public class MainPageModel : DependencyObject, INotifyPropertyChanged
    {
        public static readonly DependencyProperty TestDateProperty = DependencyProperty.Register("TestDate", typeof(DateTime?), typeof(MainPageModel), null);
        /// <summary>
        /// Each setter stores the value and then raises PropertyChanged; a binding or a direct
        /// SetValue call skips the setter, so no PropertyChanged event fires for such writes.
        /// </summary>
        public DateTime? TestDate
        {
            get { return (DateTime?)GetValue(TestDateProperty); }
            set
            {
                SetValue(TestDateProperty, value);
                NotifyPropertyChanged("TestDate");
            }
        }

        /// <summary>
        /// The three visibility flags default to true until something sets them.
        /// </summary>
        public static readonly DependencyProperty DateButtonIsVisibleProperty = DependencyProperty.Register("DateButtonIsVisible", typeof(bool), typeof(MainPageModel), new PropertyMetadata(true));
        public bool DateButtonIsVisible
        {
            get { return (bool)GetValue(DateButtonIsVisibleProperty); }
            set
            {
                SetValue(DateButtonIsVisibleProperty, value);
                NotifyPropertyChanged("DateButtonIsVisible");
            }
        }

        public static readonly DependencyProperty TimeButtonIsVisibleProperty = DependencyProperty.Register("TimeButtonIsVisible", typeof(bool), typeof(MainPageModel), new PropertyMetadata(true));
        public bool TimeButtonIsVisible
        {
            get { return (bool)GetValue(TimeButtonIsVisibleProperty); }
            set
            {
                SetValue(TimeButtonIsVisibleProperty, value);
                NotifyPropertyChanged("TimeButtonIsVisible");
            }
        }

        public static readonly DependencyProperty UpDownButtonsIsVisibleProperty = DependencyProperty.Register("UpDownButtonsIsVisible", typeof(bool), typeof(MainPageModel), new PropertyMetadata(true));
        public bool UpDownButtonsIsVisible
        {
            get { return (bool)GetValue(UpDownButtonsIsVisibleProperty); }
            set
            {
                SetValue(UpDownButtonsIsVisibleProperty, value);
                NotifyPropertyChanged("UpDownButtonsIsVisible");
            }
        }

        /// <summary>
        /// DateFormat has no default metadata, so it stays null until set.
        /// </summary>
        public static readonly DependencyProperty DateFormatProperty = DependencyProperty.Register("DateFormat", typeof(String), typeof(MainPageModel), null);
        public string DateFormat
        {
            get { return (string)GetValue(DateFormatProperty); }
            set
            {
                SetValue(DateFormatProperty, value);
                NotifyPropertyChanged("DateFormat");
            }
        }

        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(MainPageModel), null);
        public string SearchText
        {
            get { return (string)GetValue(SearchTextProperty); }
            set
            {
                SetValue(SearchTextProperty, value);
                NotifyPropertyChanged("SearchText");
            }
        }

        /// <summary>
        /// Created once in the constructor; its completion event stays subscribed for the model's
        /// lifetime.
        /// </summary>
        CarService carsvc = null;
        public static readonly DependencyProperty SearchItemsProperty = DependencyProperty.Register("SearchItems", typeof(ObservableCollection<Car>), typeof(MainPageModel), null);
        public ObservableCollection<Car> SearchItems
        {
            get { return (ObservableCollection<Car>)GetValue(SearchItemsProperty); }
            set
            {
                SetValue(SearchItemsProperty, value);
                NotifyPropertyChanged("SearchItems");
            }
        }

        public static readonly DependencyProperty SelectedSearchItemProperty = DependencyProperty.Register("SelectedSearchItem", typeof(Car), typeof(MainPageModel), null);
        public Car SelectedSearchItem
        {
            get { return (Car)GetValue(SelectedSearchItemProperty); }
            set
            {
                SetValue(SelectedSearchItemProperty, value);
                NotifyPropertyChanged("SelectedSearchItem");
            }
        }

        public static readonly DependencyProperty SearchStartedCommandProperty = DependencyProperty.Register("SearchStartedCommand", typeof(DelegateCommand), typeof(MainPageModel), null);
        public DelegateCommand SearchStartedCommand
        {
            get { return (DelegateCommand)GetValue(SearchStartedCommandProperty); }
            set
            {
                SetValue(SearchStartedCommandProperty, value);
                NotifyPropertyChanged("SearchStartedCommand");
            }
        }

        /// <summary>
        /// Nothing in this class assigns this command; MainPage's binding fills it after the page
        /// loads, so it may still be null when a search completes.
        /// </summary>
        public static readonly DependencyProperty SearchCompletedCommandProperty = DependencyProperty.Register("SearchCompletedCommand", typeof(DelegateCommand), typeof(MainPageModel), null);
        public DelegateCommand SearchCompletedCommand
        {
            get { return (DelegateCommand)GetValue(SearchCompletedCommandProperty); }
            set
            {
                SetValue(SearchCompletedCommandProperty, value);
                NotifyPropertyChanged("SearchCompletedCommand");
            }
        }


        public MainPageModel()
        {
            carsvc = new CarService();
            carsvc.GetCarsCompleted += new CarService.GetCarsCompletedEventHandler(carsvc_GetCarsCompleted);

            // Starts TestDate at the current local time instead of the registered null default.
            TestDate = DateTime.Now;

            // Must exist before any search, because doSearchStarted and the completion handler use
            // SearchItems without a null check.
            SearchItems = new ObservableCollection<Car>();

            // Only the start command is built here; the completion command comes from outside.
            SearchStartedCommand = DelegateCommand.Create(doSearchStarted, canSearchStartedExecute);
        }


        void carsvc_GetCarsCompleted(object sender, GetCarsCompletedEventArgs e)
        {
            // A non-null Error means failure; Result is read only on success.
            if (e.Error == null)
            {
                // Results are appended to the list that was cleared when the search began, so
                // overlapping searches would each add their cars.
                foreach (var item in e.Result)
                    SearchItems.Add(item);
            }
            else
                MessageBox.Show("Unable to get cars!\r\n\r\nError :\r\n" + e.Error.Message);

            // Runs after success and after failure alike, so listeners learn the search ended
            // either way.
            if (SearchCompletedCommand != null)
                SearchCompletedCommand.Execute(null);
        }


        /// <summary>
        /// Always true, so the search command is never disabled.
        /// </summary>
        private bool canSearchStartedExecute()
        {
            return true;
        }

        private void doSearchStarted()
        {
            // Clearing first keeps results from the previous search out of the new list.
            SearchItems.Clear();
            // Returns at once; the results arrive later through carsvc_GetCarsCompleted.
            carsvc.GetCarsAsync(SearchText);
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(String aPropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(aPropertyName));
        }
    }
}
