using Xunit;

namespace WpfApplication1.Tests
{
    public class CategoryDataViewModelTests
    {
        [Fact]
        public void WindowsViewModelHoldsTheRows()
        {
            var viewModel = new CategoryDataViewModel();

            Assert.Equal(36, viewModel.CategoricalDatas.Count);
            var first = viewModel.CategoricalDatas[0];
            Assert.Equal("Item 1", first.Category);
            Assert.Equal(-15.45, first.Value);
            Assert.Equal(10, first.Count);
        }
    }
}
