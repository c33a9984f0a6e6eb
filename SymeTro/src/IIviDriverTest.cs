/*
 * Checks the general driver interface of the BaseTest session: its sub-objects are non-null, and
 * closing it clears Initialized.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIviDriverTest : BaseTest
	{
		#region Base methods

		protected IIviDriver Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			// This is the same driver object as Driver, seen through IIviDriver.
			this.Interface = this.Driver;
		}

		[TestCleanup]
		public override void _Close()
		{
			base._Close();	
		}
		#endregion

		/// <summary>
		/// The body is empty, so the test passes whenever _Init and _Close succeed.
		/// </summary>
		[TestMethod]
		public void Initialize()
		{
		}

		[TestMethod]
		public void Close()
		{
			// Because the session is closed here, _Close skips the error drain and only asserts
			// that it is closed.
			this.Interface.Close();
			Assert.IsFalse(this.Interface.Initialized);
		}

		[TestMethod]
		public void DriverOperation()
		{
			IIviDriverOperation driverOperation = this.Interface.DriverOperation;
			Assert.IsNotNull(driverOperation);
		}

		[TestMethod]
		public void Identity()
		{
			IIviDriverIdentity identity = this.Interface.Identity;
			Assert.IsNotNull(identity);
		}

		[TestMethod]
		public void Utility()
		{
			IIviDriverUtility utility = this.Interface.Utility;
			Assert.IsNotNull(utility);
		}

		[TestMethod]
		public void Initialized()
		{
			bool initialized = this.Interface.Initialized;
			Assert.AreEqual(true, initialized);

			this.Interface.Close();

			initialized = this.Interface.Initialized;
			Assert.AreEqual(false, initialized);
		}
	}
}
