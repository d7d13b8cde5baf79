/*
 * Test component for the versioned storage: on first run it writes a sample version-0 mail
 * collection into the current user's folder, and on later runs it loads that file as version 1,
 * upgrading it, and shows the result in a label.
 */
using System.IO;
using LittleEmpire2.GameLogic.Storage.Data.Mail;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using UnityEngine;
using V0 = LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using V1 = LittleEmpire2.GameLogic.Storage.Data.Mail.v1;

namespace LittleEmpire2.GameLogic.Storage
{
	public class StorageTest : MonoBehaviour
	{
		public UILabel label;

		// Use this for initialization
		void Start()
		{
			string userPath = StorageConfig.Instance.CurrentUserPath;
			Logger.Log("Current User Path: " + userPath);

			// The folder has to exist before File.WriteAllText, which does not create missing
			// directories.
			StorageConfig.Instance.CreateCurrentUserPathIfNone();
			string textPath = Path.Combine(userPath, "Test.txt");
			
			File.WriteAllText(textPath, "Hello, world!");

			V0.MailCollection mailCollection = null;
			string testFilePath = Path.Combine(userPath, "Test.bin");
			
			// The branch depends only on whether Test.bin is already on disk, so deleting it makes
			// the next start take the write path again.
			if (!File.Exists(testFilePath))
			{
				mailCollection = CreateSampleMailData();

				VersionedLoader.StoreVersionedObjectToPath(mailCollection, testFilePath);
				label.text = "Test model written:\n" + mailCollection;
			}
			else
			{
				// A file written by the branch above records version 0, so the loader builds a v1
				// collection from it through InitFromPreviousVersion.
				V1.MailCollection mailCollectionV1 = VersionedLoader.LoadVersionedObjectFromPath<V1.MailCollection>(testFilePath);
				label.text = "Test model loaded as v1:\n" + mailCollectionV1;
			}
		}

		/// <summary>
		/// Builds fixed sample data: two player mails, one system mail, one attack report and one
		/// defense report.
		/// </summary>
		static V0.MailCollection CreateSampleMailData()
		{
			V0.MailCollection mailCollection = new MailCollection();
			V0.MailItem item = new MailItem();
			item.ID = 3;
			item.Sender = "Alice";
			item.Content = "How Are You?";
			mailCollection.PlayerMailList.Add(item);

			item = new MailItem();
			item.ID = 10;
			item.Sender = "Bob";
			item.Content = "Fine, thank you. And you?";
			mailCollection.PlayerMailList.Add(item);
			{
				item = new MailItem();
				item.ID = 7;
				item.Sender = "System";
				item.Content = "Welcome to High Lord!";
				mailCollection.SystemMailList.Add(item);
			}

			var report = new ReportItem();
			report.ID = 2;
			report.OppoUserName_ = "Carol";
			report.IsWin_ = true;
			mailCollection.AttackReportList.Add(report);
			report = new ReportItem();
			report.ID = 5;
			report.OppoUserName_ = "Dave";
			report.IsWin_ = false;
			mailCollection.DefenseReportList.Add(report);
			
			return mailCollection;
		}
	}
}
