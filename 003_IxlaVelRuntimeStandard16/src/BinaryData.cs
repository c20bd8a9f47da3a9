using System;
using System.Text;

namespace IxlaVel.Runtime.Standard20
{
  /// <summary>
  /// Helps to deal with all the complexities around structural schema encoded bindary data
  /// </summary>
  public class BinaryData : ICloneable
  {
    /// <summary>
    /// Holds the decoded bytes. It is null until data is set, and the getters below treat null as
    /// empty.
    /// </summary>
    protected internal byte[] _data;

    public enum Encoding
    {
      Hex,
      Base64,
    };

    /// <summary>
    /// Construct an empty HexBinary object
    /// </summary>
    public BinaryData()
    {
    }

    /// <summary>
    /// Construct a HexBinary object from an array of byte
    /// </summary>
    /// <param name="data">The data</param>
    public BinaryData(byte[] data)
    {
      Data = data;
    }

    /// <summary>
    /// Construct a HexBinary object from a string
    /// </summary>
    /// <param name="d">Raw data</param>
    public BinaryData(string d, Encoding e)
    {
      SetData(d, e);
    }

    public void SetData(string d, Encoding e)
    {
      // The encoding chooses the decoder. The previous buffer is replaced and is never merged with
      // the new data.
      switch (e)
      {
        case Encoding.Hex:
          _data = FromHexString(d);
          break;
        case Encoding.Base64:
          _data = System.Convert.FromBase64String(d);
          break;
        default:
          throw new LtInvalidParamException("Unknown encoding type");
      }
    }

    // Convert an array of Hex values into an array of byte
    public static byte[] FromHexString(string str)
    {
      int len = str.Length;
      byte[] bytes = new byte[len / 2];

      try
      {
        for (int i = 0; i < len; i += 2)
        {
          // Each pair of characters gives one byte, so "0A1F" becomes { 0x0A, 0x1F }. Any parse
          // failure is rethrown with the whole input in the message.
          bytes[i / 2] = System.Convert.ToByte(str.Substring(i, 2), 16);
        }
      }
      catch (Exception)
      {
        throw new LtInvalidParamException("Invalid hex strings [" + str + "]");
      }

      return bytes;
    }

    public string Base64Encoded
    {
      get
      {
        // A null buffer encodes as an empty string and does not throw.
        if (_data != null)
          return System.Convert.ToBase64String(_data, 0, Length);
        else
          return "";
      }
    }

    private static char[] _hexLookup =
        {
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D',
            'E', 'F'
        };

    public string HexEncoded
    {
      get
      {
        if (_data != null)
          return AsHexString(_data);
        else
          return "";
      }
    }

    public static string AsHexString(byte[] data)
    {
      char[] cs = new char[data.Length * 2];

      for (uint n = 0; n < data.Length; n++)
      {
        // The high nibble comes first and the table gives upper case, so 0x3C becomes "3C". The
        // output is always twice the byte count.
        cs[n * 2] = _hexLookup[((0xF0 & data[n]) >> 4)];
        cs[(n * 2) + 1] = _hexLookup[0x0F & data[n]];
      }

      return new string(cs);
    }

    /// <summary>
    /// Gets an empty HexBinary object
    /// </summary>
    public static BinaryData Empty
    {
      get
      {
        // Returns a new instance on every call, so callers can change it without affecting each
        // other.
        return new BinaryData();
      }
    }

    /// <summary>
    /// Gets the length of the data in this object.
    /// </summary>
    public int Length
    {
      get
      {
        if (_data != null)
        {
          // Returns 0 when no data has been set. Both encoders depend on this.
          return _data.GetLength(0);
        }
        return 0;
      }
    }

    /// <summary>
    /// Gets the raw data as an arrapyt of <see cref="System.Byte"/>.
    /// </summary>
    public byte[] Data
    {
      get
      {
        return _data;
      }

      set
      {
        // Stores a copy, so later changes to the caller's array do not reach this object.
        _data = (byte[])value.Clone();
      }
    }

    public object Clone()
    {
      BinaryData b = new BinaryData();

      // Copy the data
      if (_data != null)
        b.Data = _data;

      return b;
    }
  }
}
