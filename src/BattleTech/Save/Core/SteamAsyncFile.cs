/*
 * Reads and writes one save file in Steam Cloud remote storage using the asynchronous Steamworks
 * calls. Each Begin method marks the file busy, issues a request and registers a CallResult
 * handler. Those handlers run only when SteamAPI.RunCallbacks is pumped by RunCallbacks, and they
 * report the outcome through SetStreamNotBusyAndCallCallbak. When no request ends up in flight,
 * the Begin method reports immediately instead. A read keeps the caller's buffer in bytesToUse
 * until its completion copies the data into it.
 */
using System;
using ZENVORIA;
using Steamworks;

namespace BattleTech.Save.Core
{
	public class SteamAsyncFile : AsyncFile
	{
		private CallResult<RemoteStorageFileWriteAsyncComplete_t> fileWriteAsyncCallResult;
		private CallResult<RemoteStorageFileReadAsyncComplete_t> fileReadAsyncCallResult;
		/// <summary>
		/// Holds the caller's buffer for the pending read. It is set only while a read request is
		/// in flight and cleared when that read completes.
		/// </summary>
		private byte[] bytesToUse;

		public SteamAsyncFile(string path)
			: base(path)
		{
			this.fileReadAsyncCallResult = CallResult<RemoteStorageFileReadAsyncComplete_t>.Create();
			this.fileWriteAsyncCallResult = CallResult<RemoteStorageFileWriteAsyncComplete_t>.Create();
		}


		public override SaveManagerResult BeginRead(byte[] bytes, int offset, int amount)
		{
			if (this.IOActive())
			{
				throw new System.Exception("Unable to begin read while reading!");
			}

			var result = SaveManagerResult.OK;
			string errorReason = null;
			bool unblockQueue = true;

			int filesize = 0;
			this.SetBusy();
            try
            {
				filesize = this.GetFileSize();
				// A missing or empty file skips the request, so no handler will fire and the queue
				// is released below.
				if (filesize > 0)
				{
					SteamAPICall_t handle = SteamRemoteStorage.FileReadAsync(path, (uint)offset, (uint)amount);
					if (handle != SteamAPICall_t.Invalid)
					{
						this.fileReadAsyncCallResult.Set(handle, SteamFileReadAsyncResult);
						unblockQueue = false;
					}
				}
            }
            catch (Exception exception)
            {
				result = SaveManagerResult.ERROR;
				errorReason = string.Format("Steam Cloud BeginRead with Path {0} threw an exception {1}", this.path, exception.ToString());
            }

			// When no request was registered, the reason is set to "invalid handle", and the
			// result stays OK unless an exception was caught.
			if (unblockQueue || result != SaveManagerResult.OK)
			{
				if (unblockQueue)
				{
					errorReason = "invalid handle";
				}
				this.SetStreamNotBusyAndCallCallbak(result, errorReason);
			}
			else
			{
				// Storing the buffer after Set still comes before the handler runs, because the
				// handler runs only during a later SteamAPI.RunCallbacks call.
				bytesToUse = bytes;
			}

			return result;
		}

		public override SaveManagerResult BeginWrite(byte[] bytes)
		{
			if (this.IOActive())
			{
				throw new System.Exception("Unable to begin read while reading!");
			}

			var result = SaveManagerResult.OK;
			string errorReason = null;
			bool unblockQueue = true;

			this.SetBusy();
			try
			{
				SteamAPICall_t handle =SteamRemoteStorage.FileWriteAsync(this.path, bytes, (uint)bytes.Length);
				if (handle != SteamAPICall_t.Invalid)
				{
					this.fileWriteAsyncCallResult.Set(handle, SteamFileWriteAsyncResult);
					unblockQueue = false;
				}
			}
			catch (Exception exception)
			{
				result = SaveManagerResult.ERROR;
				errorReason = string.Format("Steam Cloud FileWriteAsync with path {0} threw an exception {1}", this.path, exception.ToString());
			}
			if (unblockQueue || result != SaveManagerResult.OK)
			{
				if (unblockQueue)
				{
					errorReason = "invalid handle";
				}
				this.SetStreamNotBusyAndCallCallbak(result, errorReason);
			}

			return result;
		}

		/// <summary>
		/// Base callbacks run first, then Steam's queue is pumped; that pump is where both
		/// CallResult handlers are invoked.
		/// </summary>
		public override void RunCallbacks()
		{
			base.RunCallbacks();

			SteamAPI.RunCallbacks();
		}

		public override void Dispose()
		{
            if (this.fileReadAsyncCallResult != null)
            {
                this.fileReadAsyncCallResult.Dispose();
                this.fileReadAsyncCallResult = null;
            }
            if (this.fileWriteAsyncCallResult != null)
            {
                this.fileWriteAsyncCallResult.Dispose();
                this.fileWriteAsyncCallResult = null;
            }
            this.bytesToUse = null;
		}

		public override int GetFileSize()
		{
			int size = 0;

			try
			{
				if (SteamRemoteStorage.FileExists(this.path))
				{
					// A missing file and a thrown Steam error both yield 0, which BeginRead treats
					// as nothing to read.
					size = SteamRemoteStorage.GetFileSize(this.path);
				}
			}
			catch (Exception ex)
			{
				UnityEngine.Debug.LogError(ex);
			}

			return size;
		}

		private void SteamFileWriteAsyncResult(RemoteStorageFileWriteAsyncComplete_t steamResult, bool ioFailure)
		{
			SaveManagerResult result = ioFailure || steamResult.m_eResult != EResult.k_EResultOK ? SaveManagerResult.ERROR : SaveManagerResult.OK;
			string errorReason = null;
			if (result != SaveManagerResult.OK)
			{
				// The reason joins the failure flag and Steam's result code, for example "False |
				// k_EResultFail".
				errorReason = ioFailure + " | " + steamResult.m_eResult;
			}

			this.SetStreamNotBusyAndCallCallbak(result, errorReason);
		}

		private void SteamFileReadAsyncResult(RemoteStorageFileReadAsyncComplete_t steamResult, bool ioFailure)
		{
			SaveManagerResult result = ioFailure || steamResult.m_eResult != EResult.k_EResultOK ? SaveManagerResult.ERROR : SaveManagerResult.OK;

			string errorReason = null;
			if (result == SaveManagerResult.OK)
			{
				// Copies the completed data into the stored buffer, asking for the buffer's full
				// length rather than the amount requested.
				SteamRemoteStorage.FileReadAsyncComplete(steamResult.m_hFileReadAsync, this.bytesToUse, (uint)this.bytesToUse.Length);
			}
			else
			{
				errorReason = ioFailure + " | " + steamResult.m_eResult;
			}

			this.SetStreamNotBusyAndCallCallbak(result, errorReason);
			this.bytesToUse = null;
		}
	}
}
