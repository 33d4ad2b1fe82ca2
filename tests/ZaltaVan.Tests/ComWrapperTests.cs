using Xunit;
using ZaltaVan.Model.COM;

namespace ZaltaVan.Tests
{
    public class ComWrapperTests
    {
        /// <summary>
        /// The Office wrappers release their object through ComWrapper when a document or the
        /// application closes; under the in-memory stand-in that object is a plain one and must
        /// simply be dropped, once.
        /// </summary>
        [Fact]
        public void Dispose_of_a_plain_object_drops_it_without_throwing()
        {
            var wrapper = new ComWrapper<object>(new object());

            wrapper.Dispose();
            wrapper.Dispose();

            Assert.True(wrapper.IsDisposed);
            Assert.Null(wrapper.ComObject);
        }
    }
}
