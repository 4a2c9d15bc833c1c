/*
 * A wrong login and an unknown registration number from the service must surface as SWCException
 * with codes E00D1 and E0023; the first also carries its Thai message.
 */
using Xunit;

namespace Tawi50Generator.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void ServiceErrorsBecomeSWCExceptionWithTheirCode()
        {
            SWCException badLogin = Assert.Throws<SWCException>(() => new CallWS().registerInfo("6700000001", "somchai", "wrong"));
            Assert.Equal("E00D1", badLogin.errorCode);
            Assert.Equal("ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง", badLogin.Message);
            Assert.Equal("E0023", Assert.Throws<SWCException>(() => new CallWS().registerInfo("6799999999", "somchai", "Pass1234")).errorCode);
        }
    }
}
