/*
 * Checks how scOrderData splits an order key into FO, line, SL and SS parts, both from the dashed
 * form with its plant prefix and from the packed fifteen-character form, and when FOFormatValid
 * holds.
 */
using PELSALOR;
using Xunit;

namespace PELSALOR.Tests
{
    public class OrderKeyTests
    {
        [Fact]
        public void FactoryOrderOE_SplitsTheDashedKeyAndDropsThePlantPrefix()
        {
            scOrderData order = new scOrderData();
            order.FactoryOrderOE = "085-12345678-001-01-02";

            Assert.Equal("12345678", order.OrderFO);
            Assert.Equal("001", order.OrderLineNum);
            Assert.Equal("01", order.OrderLineSL);
            Assert.Equal("02", order.OrderLineSS);
            Assert.Equal("123456780010102", order.FOLineSLSS);
            Assert.True(order.FOFormatValid);
        }

        [Fact]
        public void FOLineSLSS_ReadsTheFifteenCharacterKey_AndFormatValidRejectsLetters()
        {
            scOrderData order = new scOrderData();
            // The packed key splits by position into 8, 3, 2 and 2 characters, so letters in the
            // line part still pass, while the second key, with letters elsewhere, fails.
            order.FOLineSLSS = "12345678A0B0102";

            Assert.Equal("12345678", order.OrderFO);
            Assert.Equal("A0B", order.OrderLineNum);
            Assert.True(order.FOFormatValid);

            order.FOLineSLSS = "1234X678001AB02";
            Assert.False(order.FOFormatValid);
            Assert.False(new scOrderData().FOFormatValid);
        }
    }
}
