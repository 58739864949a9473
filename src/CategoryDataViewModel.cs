/*
 * Builds a view model that exposes an observable list of sample CategoryData rows for a view to
 * bind to. The constructor fills the list with 36 rows, which are the same nine labelled rows
 * repeated four times, including negative values such as -15.45. The list itself raises
 * collection-change notices. The CategoricalDatas setter raises PropertyChanged only when a
 * different collection instance is assigned.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WpfApplication1
{
    public class CategoryDataViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<CategoryData> categoricalDatas;

        public CategoryDataViewModel()
        {
            // The collection is assigned through the setter, so the backing field stays in step
            // with the property. The field starts null, so the check passes and the notice is
            // raised, but nothing has subscribed yet.
            CategoricalDatas = new ObservableCollection<CategoryData>();
            CategoricalDatas.Add( new CategoryData( "Item 1", -15.45, 10 ) );
            CategoricalDatas.Add( new CategoryData( "Item 2", 12.47, 12 ) );
            CategoricalDatas.Add( new CategoryData( "Item 3", -2.0, 5 ) );
            CategoricalDatas.Add( new CategoryData( "Item 4", 11.055, 100 ) );
            CategoricalDatas.Add( new CategoryData( "NewItem", 21.0, 43 ) );
            CategoricalDatas.Add(new CategoryData("Item", 2.0, 100));
            CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));
            // The first nine rows repeat from here. Each Add creates a separate instance, so
            // editing one "Item 1" row leaves the other three unchanged.
            CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));
            CategoricalDatas.Add(new CategoryData("Item 2", 12.47, 12));
            CategoricalDatas.Add(new CategoryData("Item 3", -2.0, 5));
            CategoricalDatas.Add(new CategoryData("Item 4", 11.055, 100));
            CategoricalDatas.Add(new CategoryData("NewItem", 21.0, 43));
            CategoricalDatas.Add(new CategoryData("Item", 2.0, 100));
            CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));
            CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));
            CategoricalDatas.Add(new CategoryData("Item 2", 12.47, 12));
            CategoricalDatas.Add(new CategoryData("Item 3", -2.0, 5));
            CategoricalDatas.Add(new CategoryData("Item 4", 11.055, 100));
            CategoricalDatas.Add(new CategoryData("NewItem", 21.0, 43));
            CategoricalDatas.Add(new CategoryData("Item", 2.0, 100));
            CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));
            CategoricalDatas.Add(new CategoryData("Item 1", -15.45, 10));
            CategoricalDatas.Add(new CategoryData("Item 2", 12.47, 12));
            CategoricalDatas.Add(new CategoryData("Item 3", -2.0, 5));
            CategoricalDatas.Add(new CategoryData("Item 4", 11.055, 100));
            CategoricalDatas.Add(new CategoryData("NewItem", 21.0, 43));
            CategoricalDatas.Add(new CategoryData("Item", 2.0, 100));
            CategoricalDatas.Add(new CategoryData("ABC", -15.45, 763));
            CategoricalDatas.Add(new CategoryData("Category", 47.347, 27));
            CategoricalDatas.Add(new CategoryData("1234", 11.23, 45));
        }

        /// <summary>
        /// Adding or removing items raises collection-change notices to the grid, and assigning a
        /// new collection through this setter raises PropertyChanged, so a bound view follows the
        /// new instance.
        /// </summary>
        public ObservableCollection<CategoryData> CategoricalDatas
        {
            get { return categoricalDatas; }
            set
            {
                // This is a reference comparison. Assigning the instance already held raises
                // nothing, so changes made inside the existing list reach the view only through
                // the collection's own events.
                if (categoricalDatas != value)
                {
                    categoricalDatas = value;
                    OnPropertyChanged("CategoricalDatas");
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Without subscribers the event is null, so the check skips raising it rather than
            // throwing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
