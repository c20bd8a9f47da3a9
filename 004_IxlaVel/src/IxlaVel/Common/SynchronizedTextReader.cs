namespace IxlaVel.Common
{
	using System;
	using System.IO;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// This class allows the updating of gui objects from another thread by wrapping any 
	/// TextReader into a SynchronizedTextReader.
	/// </summary>
	public class SynchronizedTextReader : TextReader
	{
		/// <summary>
		/// Gets the target reader.
		/// </summary>
		private TextReader reader;

		/// <summary>
		/// The target to synchronize all calls to.
		/// </summary>
		private ISynchronizeInvoke synchronizer;

		/// <summary>
		/// Constructs a new instance, wrapping reader, and using
		/// sync to synchronize all calls to reader.
		/// </summary>
		public SynchronizedTextReader(TextReader reader, ISynchronizeInvoke sync)
		{
			if (reader == null) throw new ArgumentNullException("reader");
			if (sync == null) throw new ArgumentNullException("sync");

			this.reader = reader;
			this.synchronizer = sync;
		}

		/// <summary>
		/// Overridden. Invokes reader.Close()
		/// </summary>
		public override void Close()
		{
			// Invoke blocks the calling thread until the UI thread runs the call, so calling this
			// from a worker while the UI thread waits on that worker deadlocks.
			if (synchronizer.InvokeRequired)
				synchronizer.Invoke(new MethodInvoker(() => reader.Close()), null);

			else
				reader.Close();
		}

		/// <summary>
		/// Overridden. Invokes reader.CreateObjRef().
		/// </summary>
		public override System.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The local is captured by the lambda, so its value set on the UI thread is visible
			// here after Invoke returns.
			System.Runtime.Remoting.ObjRef ret = null;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{ 
						ret = reader.CreateObjRef(requestedType);
					}), null);
			}
			else
			{
				ret = reader.CreateObjRef(requestedType);
			}

			return ret;

		}

		/// <summary>
		/// Overridden. Invokes reader.InitializeLifetimeService()
		/// </summary>
		public override object InitializeLifetimeService()
		{
			object ret = null;

			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.InitializeLifetimeService();
					}), null);
			}
			else
			{
				ret = reader.InitializeLifetimeService();
			}

			return ret;

		}

		/// <summary>
		/// Overridden. Invokes reader.Peek()
		/// </summary>
		public override int Peek()
		{
			int ret = 0;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.Peek();
					}), null);
			}
			else
			{
				ret = reader.Peek();
			}

			return ret;

		}

		/// <summary>
		/// Overridden. Invokes reader.Read().
		/// </summary>
		public override int Read()
		{
			int ret = 0;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.Read();
					}), null);
			}
			else
			{
				ret = reader.Read();
			}

			return ret;

		}

		/// <summary>
		/// Overridden. Invokes reader.ReadLine()
		/// </summary>
		public override string ReadLine()
		{
			// ReadLine returns null at end of input, and this initial value is overwritten either
			// way.
			string ret = string.Empty;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.ReadLine();
					}), null);
			}
			else
			{
				ret = reader.ReadLine();
			}
			return ret;
		}

		/// <summary>
		/// Overridden. Invokes reader.ReadToEnd()
		/// </summary>
		public override string ReadToEnd()
		{
			string ret = string.Empty;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.ReadToEnd();
					}), null);
			}
			else
			{
				ret = reader.ReadToEnd();
			}
			return ret;
		}

		/// <summary>
		/// Overridden. Invokes reader.Read(char[], int, int)
		/// </summary>
		public override int Read(char[] buffer, int index, int count)
		{
			int ret = 0;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						// The buffer is filled on the UI thread; the caller must not touch it
						// until this method returns.
						ret = reader.Read(buffer, index, count);
					}), null);
			}
			else
			{
				ret = reader.Read(buffer, index, count);
			}

			return ret;
		}

		/// <summary>
		/// Overridden. Invokes reader.ReadBlock()
		/// </summary>
		public override int ReadBlock(char[] buffer, int index, int count)
		{
			int ret = 0;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.ReadBlock(buffer, index, count);
					}), null);
			}
			else
			{
				ret = reader.ReadBlock(buffer, index, count);
			}
			return ret;
		}

		/// <summary>
		/// Overridden. Invokes reader.ToString()
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.ToString();
					}), null);
			}
			else
			{
				ret = reader.ToString();
			}

			return ret;
		}

		/// <summary>
		/// Overridden. Invokes reader.Equals(object)
		/// </summary>
		public override bool Equals(object obj)
		{
			// Equality and hashing are delegated to the inner reader, so the wrapper equals its
			// inner reader and hashes like it.
			bool ret = false;

			if (object.ReferenceEquals(obj, this))
				return true;

			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.Equals(obj);
					}), null);
			}
			else
			{
				ret = reader.Equals(obj);
			}

			return ret;
		}

		/// <summary>
		/// Overridden. Invokes reader.GetHashCode()
		/// </summary>
		public override int GetHashCode()
		{
			int ret = 0;


			if (synchronizer.InvokeRequired)
			{
				synchronizer.Invoke(new MethodInvoker(() =>
					{
						ret = reader.GetHashCode();
					}), null);
			}
			else
			{
				ret = reader.GetHashCode();
			}

			return ret;
		}

		/// <summary>
		/// Overridden. Invokes reader.Dispose(bool)
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The disposing flag is ignored, and the inner reader is disposed even when this runs
			// from a finalizer, where calling Invoke can block.
			if (synchronizer.InvokeRequired)
				synchronizer.Invoke(new MethodInvoker(() => reader.Dispose()), null);

			else
				reader.Dispose();
		}
	}
}
