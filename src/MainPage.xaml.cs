/*
 * Code-behind for the page: it uses the shared App.MainPageModel as its data context and, once
 * loaded, wires the search box's completion command into that model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace ELLEDEX.Toolkit.Tester
{
    public partial class MainPage : UserControl
    {
        private MainPageModel model
        {
            get { return DataContext as MainPageModel; }
        }

        public MainPage()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(MainPage_Loaded);
            DataContext = App.MainPageModel;
        }

        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The binding is OneWay from CarSearchBox to the model, so whatever command the search
            // box exposes is the one the model runs after each lookup.
            System.Windows.Data.BindingOperations.SetBinding(model,
                MainPageModel.SearchCompletedCommandProperty,
                new System.Windows.Data.Binding() { Path = new PropertyPath("SearchCompletedCommand"), Source = CarSearchBox, Mode = System.Windows.Data.BindingMode.OneWay }
                );
        }
    }
}
