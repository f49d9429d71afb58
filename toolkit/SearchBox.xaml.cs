using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ELLEDEX.Toolkit
{
    /// <summary>
    /// A text box that starts a search through SearchStartedCommand and shows the items of
    /// ItemsSource in a list under it once SearchCompletedCommand has run.
    /// </summary>
    public partial class SearchBox : UserControl
    {
        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(SearchBox), null);
        public string SearchText
        {
            get { return (string)GetValue(SearchTextProperty); }
            set { SetValue(SearchTextProperty, value); }
        }

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(SearchBox), null);
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(SearchBox), null);
        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(SearchBox), null);
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public static readonly DependencyProperty SearchStartedCommandProperty = DependencyProperty.Register("SearchStartedCommand", typeof(ICommand), typeof(SearchBox), null);
        public ICommand SearchStartedCommand
        {
            get { return (ICommand)GetValue(SearchStartedCommandProperty); }
            set { SetValue(SearchStartedCommandProperty, value); }
        }

        /// <summary>
        /// Made by the box itself; whoever runs the search executes it when the results are in.
        /// </summary>
        public static readonly DependencyProperty SearchCompletedCommandProperty = DependencyProperty.Register("SearchCompletedCommand", typeof(DelegateCommand), typeof(SearchBox), null);
        public DelegateCommand SearchCompletedCommand
        {
            get { return (DelegateCommand)GetValue(SearchCompletedCommandProperty); }
            set { SetValue(SearchCompletedCommandProperty, value); }
        }

        /// <summary>
        /// Only the inner root takes the box as its DataContext, so bindings set on the box itself
        /// still resolve against the page's DataContext.
        /// </summary>
        public SearchBox()
        {
            InitializeComponent();
            LayoutRoot.DataContext = this;
            SearchCompletedCommand = DelegateCommand.Create(doSearchCompleted, null);
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                startSearch();
        }

        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            startSearch();
        }

        private void ResultListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ResultListBox.SelectedItem != null)
                ResultPopup.IsOpen = false;
        }

        /// <summary>
        /// The box is busy, its button disabled, from here until SearchCompletedCommand runs; a
        /// search is not started again while one runs.
        /// </summary>
        private void startSearch()
        {
            if (!SearchButton.IsEnabled || SearchStartedCommand == null || !SearchStartedCommand.CanExecute(null))
                return;

            SearchButton.IsEnabled = false;
            ResultPopup.IsOpen = false;
            SearchStartedCommand.Execute(null);
        }

        private void doSearchCompleted()
        {
            SearchButton.IsEnabled = true;
            ResultPopup.IsOpen = true;
        }
    }
}
