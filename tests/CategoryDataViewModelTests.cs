/*
 * Checks the view model's starting rows and that replacing CategoricalDatas notifies only when a
 * different list instance is assigned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xunit;

namespace WpfApplication1.Tests
{
    public class CategoryDataViewModelTests
    {
        [Fact]
        public void WindowsViewModelHoldsTheRows()
        {
            var viewModel = new CategoryDataViewModel();

            // Without any further call, a new view model already holds 36 rows.
            Assert.Equal(36, viewModel.CategoricalDatas.Count);
            var first = viewModel.CategoricalDatas[0];
            Assert.Equal("Item 1", first.Category);
            Assert.Equal(-15.45, first.Value);
            Assert.Equal(10, first.Count);
        }

        [Fact]
        public void ReplacingTheListNotifiesOnlyForANewInstance()
        {
            var viewModel = new CategoryDataViewModel();
            var changed = new List<string>();
            viewModel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            var list = new ObservableCollection<CategoryData>
            {
                new CategoryData("A", 1.0, 1),
                new CategoryData("B", -2.0, 2)
            };

            viewModel.CategoricalDatas = list;
            // Same instance again: no second notification, so changed must hold one name.
            viewModel.CategoricalDatas = list;

            Assert.Equal(new[] { "CategoricalDatas" }, changed);
            // Assert.Same compares references, so the view model keeps the given list, not a copy.
            Assert.Same(list, viewModel.CategoricalDatas);
        }
    }
}
