using System.IO;
using LittleEmpire2.GameLogic.Storage.Data.Mail;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using UnityEngine;
using V0 = LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using V1 = LittleEmpire2.GameLogic.Storage.Data.Mail.v1;

namespace LittleEmpire2.GameLogic.Storage
{
	/// <summary>
	/// Sample check of versioned storage: the first run writes v0 mail data, later runs read the
	/// same file back upgraded to v1.
	/// </summary>
	public class StorageTest : MonoBehaviour
	{
		public UILabel label;

		// Use this for initialization
		void Start()
		{
			string userPath = StorageConfig.Instance.CurrentUserPath;
			Logger.Log("Current User Path: " + userPath);

			// The folder must exist before the text file is written, or WriteAllText throws.
			StorageConfig.Instance.CreateCurrentUserPathIfNone();
			string textPath = Path.Combine(userPath, "Test.txt");
			
			File.WriteAllText(textPath, "Hello, world!");

			V0.MailCollection mailCollection = null;
			string testFilePath = Path.Combine(userPath, "Test.bin");
			
			// The branch depends only on whether Test.bin exists, so deleting it makes the next
			// run write v0 data again.
			if (!File.Exists(testFilePath))
			{
				mailCollection = CreateSampleMailData();

				VersionedLoader.StoreVersionedObjectToPath(mailCollection, testFilePath);
				label.text = "Test model written:\n" + mailCollection;
			}
			else
			{
				// The file holds version 0 data, so loading as v1 runs one upgrade step through
				// InitFromPreviousVersion.
				V1.MailCollection mailCollectionV1 = VersionedLoader.LoadVersionedObjectFromPath<V1.MailCollection>(testFilePath);
				label.text = "Test model loaded as v1:\n" + mailCollectionV1;
			}
		}

		/// <summary>
		/// Fills every v0 list (received, system, reports, enemyReports) so each one goes through
		/// the upgrade.
		/// </summary>
		static V0.MailCollection CreateSampleMailData()
		{
			V0.MailCollection mailCollection = new MailCollection();
			V0.MailItem item = new MailItem();
			item.id = 3;
			item.sender = "Alice";
			item.content = "How Are You?";
			mailCollection.received.Add(item);

			item = new MailItem();
			item.id = 10;
			item.sender = "Bob";
			item.content = "Fine, thank you. And you?";
			mailCollection.received.Add(item);
			{
				item = new MailItem();
				item.id = 7;
				item.sender = "System";
				item.content = "Welcome to High Lord!";
				mailCollection.system.Add(item);
			}

			var report = new ReportItem();
			report.id = 2;
			report.enemyName = "Carol";
			report.isWin = true;
			mailCollection.reports.Add(report);
			report = new ReportItem();
			report.id = 5;
			report.enemyName = "Dave";
			report.isWin = false;
			mailCollection.enemyReports.Add(report);
			
			return mailCollection;
		}
	}
}
