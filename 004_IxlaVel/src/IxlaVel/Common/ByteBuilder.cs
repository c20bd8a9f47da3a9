/*
 * Accumulates bytes as a linked list of arrays, so appending and prepending never copy data
 * already held. The contents are the blocks joined in list order. Length sums the block sizes on
 * every call. RemoveLeadingBytes, Truncate and Read use it for bounds checks before walking the
 * list.
 */
using System;
using System.Collections.Generic;
namespace IxlaVel.Common
{
	public sealed class ByteBuilder
	{
		private LinkedList<byte[]> blocks = new LinkedList<byte[]>();
		public int Length
		{
			get
			{
				int length = 0;
				for (LinkedListNode<byte[]> node = this.blocks.First; node != null; node = node.Next)
				{
					length += node.Value.Length;
				}
				return length;
			}
		}
		public ByteBuilder()
		{
		}
		internal void Clear()
		{
			this.blocks.Clear();
		}
		/// <summary>
		/// Prepend and Append(byte[]) store the caller's array as is, so later writes to that array
		/// change the builder's contents.
		/// </summary>
		internal void Prepend(byte[] bytes)
		{
			this.blocks.AddFirst(bytes);
		}
		internal void Append(byte[] bytes)
		{
			this.blocks.AddLast(bytes);
		}
		internal void Append(byte[] bytes, int offset, int length)
		{
			byte[] array = new byte[length];
			Array.Copy(bytes, offset, array, 0, length);
			this.Append(array);
		}
		/// <summary>
		/// Whole blocks are dropped until the count falls inside one block, which is then replaced
		/// by a copy of its tail. With blocks of 4 and 6 bytes, removing 7 drops the first block
		/// and keeps the last 3 bytes of the second. A zero or negative count changes nothing.
		/// </summary>
		internal void RemoveLeadingBytes(int bytesToRemove)
		{
			if (bytesToRemove > this.Length)
			{
				throw new ArgumentOutOfRangeException("bytesToRemove");
			}
			while (bytesToRemove > 0)
			{
				if (this.blocks.First.Value.Length > bytesToRemove)
				{
					byte[] array = new byte[this.blocks.First.Value.Length - bytesToRemove];
					Array.Copy(this.blocks.First.Value, bytesToRemove, array, 0, array.Length);
					this.blocks.RemoveFirst();
					this.blocks.AddFirst(array);
					bytesToRemove = 0;
				}
				else
				{
					bytesToRemove -= this.blocks.First.Value.Length;
					this.blocks.RemoveFirst();
				}
			}
		}
		internal void Truncate(int newLength)
		{
			if (newLength > this.Length)
			{
				throw new ArgumentOutOfRangeException("bytesToRemove");
			}
			// i is the number of bytes to cut from the end. For example, blocks of 4 and 6 with
			// newLength 7 give i = 3, so the last block is replaced by its first 3 bytes.
			int i = this.Length - newLength;
			while (i > 0)
			{
				if (this.blocks.Last.Value.Length > i)
				{
					byte[] array = new byte[this.blocks.Last.Value.Length - i];
					Array.Copy(this.blocks.Last.Value, 0, array, 0, array.Length);
					this.blocks.RemoveLast();
					this.blocks.AddLast(array);
					i = 0;
				}
				else
				{
					i -= this.blocks.Last.Value.Length;
					this.blocks.RemoveLast();
				}
			}
		}
		internal byte[] Read(int offset, int length)
		{
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException("offset");
			}
			if (length < 0)
			{
				throw new ArgumentOutOfRangeException("length");
			}
			if (offset + length > this.Length)
			{
				throw new ArgumentOutOfRangeException("offset + length");
			}
			byte[] array = new byte[length];
			if (length == 0)
			{
				return array;
			}
			// copied counts bytes written to the result, and position is the absolute offset where
			// the current block starts. With blocks of 4 and 6 bytes, Read(2, 5) takes 2 bytes
			// from offset 2 of the first block, then 3 from the start of the second.
			int copied = 0;
			int position = 0;
			for (LinkedListNode<byte[]> linkedListNode = this.blocks.First; linkedListNode != null; linkedListNode = linkedListNode.Next)
			{
				if (position + linkedListNode.Value.Length > offset)
				{
					int blockOffset = offset - position;
					int count = Math.Min(length, linkedListNode.Value.Length - blockOffset);
					Array.Copy(linkedListNode.Value, blockOffset, array, copied, count);
					copied += count;
					position += linkedListNode.Value.Length;
					linkedListNode = linkedListNode.Next;
					while (copied < length)
					{
						if (linkedListNode == null)
						{
							throw new Exception("Failed to find the block after position " + (linkedListNode.Value.Length + position));
						}
						count = Math.Min(length - copied, linkedListNode.Value.Length);
						Array.Copy(linkedListNode.Value, 0, array, copied, count);
						position += linkedListNode.Value.Length;
						copied += count;
						linkedListNode = linkedListNode.Next;
					}
					return array;
				}
				position += linkedListNode.Value.Length;
			}
			throw new Exception("Failed to find offset " + offset + " in ByteBuilder");
		}
	}
}
