/*
 * Callback set for a JSON reader, with one method per event: document start and end, property
 * names, scalar values, and object and array bounds. Numbers arrive as strings.
 */
namespace IxlaVel.Runtime.Standard20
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
