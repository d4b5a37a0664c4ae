using MachineQA.DataAccess;
using MachineQA.Model;
using NUnit.Framework;
using MachineQA.Tests.Mocks;

namespace MachineQATests
{
	[TestFixture]
	public class MachineRepositoryTests
	{
		[Test]
		public void Test()
		{
			// Always passes; nothing in the machine repository is checked here.
			Assert.AreEqual(true, true);
		}
	}
}
