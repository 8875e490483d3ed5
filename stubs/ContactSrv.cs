// Stand-in for the native contact service (these machines have no COM).
using System;
using System.Collections.Generic;
using System.IO;
using NLog;
using static EICOMContactLib.E_RESULT_CODES;

namespace EICOMContactLib
{
	public class ContactSrv : IContactSrv2
	{
		static readonly Logger log = LogManager.GetCurrentClassLogger();
		List<string> contacts = new();
		int next;
		string lastError = "";
		Action<int> progress;

		public E_RESULT_CODES OpenSourceDatabase(string sConfiguration, string sExtra)
		{
			if (!File.Exists(sConfiguration))
			{
				return Fail("No source database '" + sConfiguration + "'");
			}
			contacts.Clear();
			foreach (var line in File.ReadLines(sConfiguration))
			{
				contacts.Add(line);
				progress?.Invoke(contacts.Count);
			}
			return RC_OK;
		}

		public E_RESULT_CODES CloseSourceDatabase()
		{
			contacts.Clear();
			return RC_OK;
		}

		public E_RESULT_CODES GetContactFirst(out IECOMContact ppContact)
		{
			next = 0;
			return GetContactNext(out ppContact);
		}

		public E_RESULT_CODES GetContactNext(out IECOMContact ppContact)
		{
			ppContact = next < contacts.Count ? new Contact(contacts[next++]) : null;
			return ppContact == null ? RC_EOF : RC_OK;
		}

		public E_RESULT_CODES GetContactAt(int nIndex, out IECOMContact ppContact)
		{
			ppContact = nIndex >= 0 && nIndex < contacts.Count ? new Contact(contacts[nIndex]) : null;
			return ppContact == null ? Fail("No contact at index " + nIndex) : RC_OK;
		}

		public void GetLastError(out string strError)
		{
			strError = lastError;
		}

		public void RegisterProgressCallback(object pCallBack)
		{
			progress = (Action<int>)pCallBack;
		}

		public void SetNLogName(string sBaseName)
		{
			LogManager.Setup().LoadConfiguration(c => c.ForLogger().WriteToFile(Path.GetFullPath(sBaseName + ".log")));
		}

		E_RESULT_CODES Fail(string error)
		{
			lastError = error;
			log.Error(error);
			return RC_ERROR;
		}

		record Contact(string Name) : IECOMContact;
	}
}
