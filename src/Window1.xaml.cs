/*
 * Builds a two-level tree of five parent items with five children each and binds it to the
 * window's tree view. A button click then finds one child by a backslash-separated path of item
 * names, scrolls it into view and selects it. The path in the click handler has to match the names
 * produced by the generator.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace TreeViewExpandSelectExample
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            // InitializeComponent creates the radTreeView field, so the data can only be bound
            // after it has run.
            this.radTreeView.ItemsSource = GenerateTreeViewData();
        }

        private ObservableCollection<object> GenerateTreeViewData()
        {
            ObservableCollection<object> res = new ObservableCollection<object>();

            for (int i = 0; i < 5; i++)
            {
                // Parents are named "Item 0" to "Item 4". Children are named "Item i.j", so i=2
                // and j=3 gives "Item 2.3", the node the button targets.
                string name = string.Format("Item {0}", i);

                DataItem dataItem = new DataItem();
                dataItem.Name = name;

                for (int j = 0; j < 5; j++)
                {
                    string nameChild = string.Format("Item {0}.{1}", i, j);

                    DataItem dataItemChild = new DataItem();
                    dataItemChild.Name = nameChild;

                    dataItem.Children.Add(dataItemChild);
                }

                res.Add(dataItem);
            }

            return res;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The backslash separates the parent segment "Item 2" from the child segment "Item
            // 2.3".
            var item = this.radTreeView.GetItemByPath(@"Item 2\Item 2.3");

            item.BringIntoView();
            item.IsSelected = true;
        }
    }

    /// <summary>
    /// Codebehind class for Dataitem used in this example.
    /// </summary>
    public class DataItem
    {
        private string name;
        private ObservableCollection<DataItem> children;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataItem"/> class.
        /// </summary>
        public DataItem()
        {
            // The collection is created here so the generator can Add children without first
            // checking for null.
            this.Children = new ObservableCollection<DataItem>();
        }

        /// <summary>
        /// Gets or sets property Name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Gets or sets property Children.
        /// </summary>
        public ObservableCollection<DataItem> Children
        {
            get
            {
                return this.children;
            }

            set
            {
                this.children = value;
            }
        }
    }
}
