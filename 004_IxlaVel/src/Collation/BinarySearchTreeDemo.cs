/*
 * Builds an int tree from eleven values, including a repeated 3. It prints Find for 1 through 10,
 * all True, and for 999, False. It then prints the stored values in ascending order through the
 * enumerator, with 3 printed twice.
 */
namespace Collation
{
	internal class BinarySearchTreeDemo
	{
		private static void Main(string[] args)
		{
			BinarySearchTree<int> tree = new BinarySearchTree<int>(new System.Comparison<int>(BinarySearchTree<int>.CompareInts));
			tree.Add(5);
			tree.Add(2);
			tree.Add(1);
			tree.Add(3);
			tree.Add(3);
			tree.Add(4);
			tree.Add(6);
			tree.Add(10);
			tree.Add(7);
			tree.Add(8);
			tree.Add(9);
			for (int i = 1; i <= 10; i++)
			{
				System.Console.WriteLine("Find ({0}) = {1}", i, tree.Find(i));
			}
			System.Console.WriteLine("Find (999) = {0}", tree.Find(999));
			System.Collections.Generic.IEnumerator<int> enumerator = tree.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int value = enumerator.Current;
				System.Console.WriteLine("Value: {0}", value);
			}
		}
	}
}
