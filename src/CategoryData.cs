/*
 * Represents one row of category data with a text label, a signed value and a count. Each setter
 * raises PropertyChanged only when the new value differs from the stored one, so bound views
 * refresh only on real changes. The constructor assigns through these setters, but no handler can
 * be attached yet, so nothing is raised then.
 */
using System.ComponentModel;

namespace WpfApplication1
{
    public class CategoryData : INotifyPropertyChanged
    {
        private string category;
        private double value;
        private double count;

        public CategoryData(string category, double value, double count)
        {
            Category = category;
            Value = value;
            Count = count;
        }

        public string Category
        {
            get { return category; }
            set
            {
                if (category != value)
                {
                    category = value;
                    OnPropertyChanged("Category");
                }
            }
        }

        public double Value
        {
            get { return value; }
            set
            {
                // The field is written as this.value because the setter's own value keyword hides
                // it. Without this., the check would compare the incoming value with itself.
                if (this.value != value)
                {
                    this.value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        public double Count
        {
            get { return count; }
            set
            {
                // For doubles, NaN != NaN is true, so assigning NaN raises a notice every time,
                // even if NaN is already stored.
                if (count != value)
                {
                    count = value;
                    OnPropertyChanged("Count");
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The event is null when no handler is subscribed, and invoking it then would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
