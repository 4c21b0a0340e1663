/*
 * Performs asynchronous reads and writes of one save file on the local disk through a single
 * FileStream kept between calls. Reads open the real path and seek to the requested offset. Writes
 * go to a sibling path ending in ".io", and that file is moved over the real path only after
 * EndWrite completes. The fileAccess field, set when the stream is created, tells the shared
 * completion callback whether to finish a read or a write. Each outcome, including setup failures,
 * is passed to SetStreamNotBusyAndCallCallbak.
 */
using System;
using System.IO;

namespace BattleTech.Save.Core
{
	public class StandaloneAsyncFile : AsyncFile
	{
		[NonSerialized]
		[fastJSON.JsonIgnore]
		string ioPath;

		private FileAccess fileAccess;

		private FileStream fileStream;



		public StandaloneAsyncFile(string path)
			: base(path)
		{
			// Writes target this temporary path, so the real file keeps its old contents until a
			// write has finished; for "slot.sav" it is "slot.sav.io".
			this.ioPath = path + ".io";
		}


		public override int GetFileSize()
		{
			// A missing file reports size 0. Convert.ToInt32 throws OverflowException for files
			// larger than int.MaxValue bytes.
			var f = new System.IO.FileInfo(this.path);
			var sz = 0;
			
			if (!f.Exists)
			{
				return sz;
			}

			sz = System.Convert.ToInt32(f.Length);

			return sz;
		}


		public override SaveManagerResult BeginRead(byte[] bytes, int offset, int amount)
		{
			if (this.IOActive())
			{
				throw new System.Exception("Unable to begin read while reading!");
			}

			var result = SaveManagerResult.OK;
			string errorReason = null;

			// FileMode.Open makes a missing file fail here, and the error is reported before the
			// busy state is ever set.
			if (this.fileStream == null)
			{
				try
				{
					this.CreateFileStream(this.path, FileAccess.Read);
				}
				catch (Exception exception)
				{
					result = SaveManagerResult.ERROR;
					errorReason = string.Format("FileStream Creation with Path {0} threw an exception {1}", this.path, exception.ToString());
				}

				if (result != SaveManagerResult.OK)
				{
					SetStreamNotBusyAndCallCallbak(result, errorReason);
					return result;
				}
			}

			this.SetBusy();

			try
			{
				// Position is set to the file offset, while BeginRead fills bytes from index 0, so
				// the buffer only needs to hold amount bytes.
				this.fileStream.Position = offset;
				this.fileStream.BeginRead(bytes, 0, amount, this.AsyncFileStreamCallback, this.fileStream);
			}
			catch (Exception exception)
			{
				result = SaveManagerResult.ERROR;
				errorReason = string.Format("FileStream BeginRead with Path {0} threw an exception {1}", this.path, exception.ToString());
			}

			if (result != SaveManagerResult.OK)
			{
				this.SetStreamNotBusyAndCallCallbak(result, errorReason);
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
			if (this.fileStream == null)
			{
				try
				{
					this.CreateFileStream(this.ioPath, FileAccess.Write);
				}
				catch (Exception exception)
				{
					result = SaveManagerResult.ERROR;
					errorReason = string.Format("FileStream Creation with Path {0} threw an exception {1}", this.ioPath, exception.ToString());
				}

				if (result != SaveManagerResult.OK)
				{
					this.SetStreamNotBusyAndCallCallbak(result, errorReason);
					return result;
				}
			}

			this.SetBusy();

			try
			{
				// The whole array is written in one request, and AsyncFileStreamCallback finishes
				// it.
				this.fileStream.BeginWrite(bytes, 0, bytes.Length, this.AsyncFileStreamCallback, this.fileStream);
			}
			catch (Exception exception)
			{
				result = SaveManagerResult.ERROR;
				errorReason = string.Format("FileStream BeginWrite with Path {0} threw an exception {1}", this.path, exception.ToString());
			}

			if (result != SaveManagerResult.OK)
			{
				this.SetStreamNotBusyAndCallCallbak(result, errorReason);
			}

			return result;
		}

		public override void Dispose()
		{
			if (this.fileStream == null)
				return;
			this.fileStream.Dispose();
			this.fileStream = null;
		}

		void CreateFileStream(string path, FileAccess fileAccess)
		{
			this.fileAccess = fileAccess;
			FileMode mode;
			if (fileAccess == FileAccess.Read)
			{
				mode = FileMode.Open;
			}
			else if(fileAccess == FileAccess.Write)
			{
				mode = FileMode.Create;
				// FileMode.Create truncates an existing file, and it does not create missing
				// folders, so the parent directory is made first.
				var dir = Path.GetDirectoryName(path);
				Directory.CreateDirectory(dir);
			}
			else
			{
				throw new ArgumentException("File access must be Read or Write!", "fileAccess");
			}

			this.fileStream = new FileStream(path, mode, fileAccess);
		}

		void AsyncFileStreamCallback(IAsyncResult result)
		{
			var saveResult = SaveManagerResult.OK;
			string errorReason = null;

			try
			{
				if (this.fileAccess == FileAccess.Read)
				{
					this.fileStream.EndRead(result);
				}
				else
				{
					this.fileStream.EndWrite(result);
					this.fileStream.Close();

					// The stream is closed first so the .io file is complete and released before
					// the swap. File.Replace with a null backup overwrites an existing save, and a
					// first save is simply renamed into place.
					if (File.Exists(this.path))
					{
						File.Replace(this.ioPath, this.path, null);
					}
					else
					{
						File.Move(this.ioPath, this.path);
					}
				}

			}
			catch (Exception exception)
			{
				saveResult = SaveManagerResult.ERROR;
				errorReason = string.Format("FileStream End{0} with Path {1} threw an exception {2}", this.fileAccess.ToString(), 
					this.path, exception.ToString());
			}

			this.SetStreamNotBusyAndCallCallbak(saveResult, errorReason);
		}
	}
}
