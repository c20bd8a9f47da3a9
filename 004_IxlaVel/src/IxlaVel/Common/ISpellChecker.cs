/*
 * Spell-check service that checks words and offers suggestions. It keeps custom and ignored word
 * lists, read as arrays and changed through the add and remove methods, saves and restores its
 * state as XML, and raises DictionaryChanged.
 */
using System.Xml;
using System;

#pragma warning disable


namespace IxlaVel.Common
{
	public interface ISpellChecker
	{
		string DictionaryFilename { get; set; }

		bool IsWordValid(string word);

		string[] CustomWords { get; }

		void AddCustomWord(string word);

		void RemoveCustomWord(string word);

		string[] IgnoredWords { get; }

		void AddIgnoredWord(string word);

		void RemoveIgnoredWord(string word);

		void SerializeState(XmlWriter writer);

		void DeSerializeState(XmlElement element);

		string[] GetSuggestions(string word);

		event EventHandler DictionaryChanged;
	}
}
