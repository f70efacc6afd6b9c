using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TalroRen.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartEndsAtTheLicenceCheckWithoutAWindow()
        {
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);

            main.Invoke(null, null);

            Assert.Empty(Application.OpenForms);
        }
    }
}
