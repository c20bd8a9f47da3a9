/*
 * Callback interface with one method per JSON token: document, object and array bounds, names,
 * strings, numbers (as text), booleans and null.
 */
namespace IxlaVel.Runtime.PCL
{
	internal interface IJsonReaderHandler
	{
		void ReadStartDocument();
		void ReadEndDocument();
		void ReadName(string name);
		void ReadString(string str);
		void ReadNumber(string number);
		void ReadStartObject();
		void ReadEndObject();
		void ReadStartArray();
		void ReadEndArray();
		void ReadBool(bool val);
		void ReadNull();

	}
}
