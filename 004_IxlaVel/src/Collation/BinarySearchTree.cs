/*
 * Keeps values of T in an unbalanced binary search tree ordered by a caller-supplied
 * Comparison<T>, and lists them in ascending order without recursion or an explicit stack. Add
 * walks down from the root to an empty child slot and sets the new node's Parent link. The nested
 * enumerator climbs those Parent links and re-runs the comparison to find each in-order successor.
 * Find only reports whether an equal value is present.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Collation
{
	internal class BinarySearchTree<T>
	{
		private class TreeNode
		{
			public T Value;
			public BinarySearchTree<T>.TreeNode Left;
			public BinarySearchTree<T>.TreeNode Right;
			public BinarySearchTree<T>.TreeNode Parent;
		}
		/// <summary>
		/// Reads the tree's nodes directly rather than a copy. current is null both before the
		/// first MoveNext and after the last value, which is why Current throws in either state.
		/// </summary>
		private class TreeEnumerator2 : IEnumerator<T>, IDisposable, IEnumerator
		{
			private BinarySearchTree<T>.TreeNode current;
			private BinarySearchTree<T> tree;
			T IEnumerator<T>.Current
			{
				get
				{
					if (this.current == null)
					{
						throw new InvalidOperationException();
					}
					return this.current.Value;
				}
			}
			object IEnumerator.Current
			{
				get
				{
					if (this.current == null)
					{
						throw new InvalidOperationException();
					}
					return this.current.Value;
				}
			}
			public TreeEnumerator2(BinarySearchTree<T> tree)
			{
				this.tree = tree;
				this.current = null;
			}
			public bool MoveNext()
			{
				if (this.current == null)
				{
					this.current = (this.tree.root == null) ? null : this.tree.FindLeftmost(this.tree.root);
				}
				else if (this.current.Right != null)
				{
					// A node with a right subtree is followed by the smallest value in that
					// subtree.
					this.current = this.tree.FindLeftmost(this.current.Right);
				}
				else
				{
					// Without a right subtree, the successor is the first ancestor reached from
					// its left side. Because Add sends equal values left, an ancestor compares >=
					// only when the climb leaves its left subtree. With 5, 2, 3, 3, 4 added, the
					// climb from 4 passes 3 and 2 to reach 5, and from the lower 3 it stops at the
					// upper 3.
					T value = this.current.Value;
					while (this.current != null)
					{
						this.current = this.current.Parent;
						if (this.current == null || this.tree.comparison(this.current.Value, value) >= 0)
						{
							break;
						}
					}
				}
				return this.current != null;
			}
			public void Dispose()
			{
			}
			public void Reset()
			{
				this.current = null;
			}
		}
		private BinarySearchTree<T>.TreeNode root;
		private Comparison<T> comparison;
		public BinarySearchTree(Comparison<T> comparison)
		{
			this.root = null;
			this.comparison = comparison;
		}
		public static int CompareInts(int left, int right)
		{
			return left - right;
		}
		public static int CompareStrings(string left, string right)
		{
			return left.CompareTo(right);
		}
		public void Add(T value)
		{
			BinarySearchTree<T>.TreeNode node = new BinarySearchTree<T>.TreeNode();
			node.Value = value;
			if (this.root == null)
			{
				this.root = node;
				return;
			}
			BinarySearchTree<T>.TreeNode current = this.root;
			while (true)
			{
				int result = this.comparison(value, current.Value);
				// Ties (result 0) take the left branch, so each duplicate becomes a separate node
				// below the earlier equal value.
				if (result > 0)
				{
					if (current.Right == null)
					{
						current.Right = node;
						node.Parent = current;
						return;
					}
					current = current.Right;
				}
				else
				{
					if (current.Left == null)
					{
						current.Left = node;
						node.Parent = current;
						return;
					}
					current = current.Left;
				}
			}
		}
		public bool Find(T value)
		{
			BinarySearchTree<T>.TreeNode node = this.root;
			while (node != null)
			{
				int result = this.comparison(value, node.Value);
				if (result == 0)
				{
					return true;
				}
				if (result < 0)
				{
					node = node.Left;
				}
				else
				{
					node = node.Right;
				}
			}
			return false;
		}
		private BinarySearchTree<T>.TreeNode FindLeftmost(BinarySearchTree<T>.TreeNode start)
		{
			BinarySearchTree<T>.TreeNode node = start;
			while (node.Left != null)
			{
				node = node.Left;
			}
			return node;
		}
		public IEnumerator<T> GetEnumerator()
		{
			return new BinarySearchTree<T>.TreeEnumerator2(this);
		}
	}
}
