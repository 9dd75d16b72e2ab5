/*
 * Encodes or decodes a byte array chunk by chunk with a key given as bytes. Encode and Decode pick
 * the key type from one key byte, initialize a VectorOptions, read its chunk size, then pass each
 * slice through DoEncode and concatenate the outputs. The initializing DetachCommand call must
 * come before the other instance methods, which all share m_outStream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace RoutePro3000
{
    internal sealed class DomainSettings
  {
    // Used to hold part of the encoded output
    VectorOptions m_outStream;

    public DomainSettings() {}

    internal string s_
    {
      get
      {
        return "License file";
      }
    }

    // Initialize the object
    internal void DetachCommand(bool d, MenuItemTable c)
    {
      // The engine is created only on the first call; a later call reuses it and just
      // re-initializes its mode and key.
      if (this.m_outStream == null)
      {
        m_outStream = new VectorOptions();
      }
      m_outStream.DetachCommand(d, c);
    }

    /// <summary>
    /// Before initialization m_outStream is null, so this and SplitDisk() throw
    /// NullReferenceException rather than the No Container exception that DoEncode raises.
    /// </summary>
    internal int DetachCommand() //GetEncodedChunkCount
    {
      return (this.m_outStream.DetachCommand());
    }

    internal int SplitDisk()	//GetDecodedChunkCount
    {
      return (this.m_outStream.SplitDisk());
    }
    //********************************** DoEncode ***********************************

    internal byte[] DetachCommand(byte[] b, int i, int length) //DoEncode
    {
      if (this.m_outStream == null)
      {
        throw new Exception("No Container");
      }
      // Wraps the slice, transforms it with the key, then unwraps it; in encode mode the unwrap
      // left-pads a short result with zeros to the full output length.
      return ((this.m_outStream.SplitDisk(
            this.m_outStream.DetachCommand(
                this.m_outStream.DetachCommand(b, i, length)))));

    }

    //********************************** DetachCommand ***********************************

    internal static FormProvider DetachCommand(int length)
    {
      NetworkList config = new NetworkList();
      config.Init(new AddinProvider(new System.Security.Cryptography.RNGCryptoServiceProvider(), length));
      return (config.GenerateKeyPair());
    }

    //********************************** DetachCommand ***********************************

    internal static byte[] DetachCommand(byte[] b, byte[] c) //Encode
    {
      DomainSettings config = new DomainSettings();
      MenuItemTable output; 

      // The first key byte chooses how the key array is parsed; Decode makes the same choice by
      // testing a different byte.
      if (c[0] == 0)
      {
        output = OutlineType.DetachCommand(c);
      }
      else
      {
        output = PcitureSettings.DetachCommand(c);
      }

      // Create and initialize the encoder
      config.DetachCommand(true, output);

      // Retrieve the chunk size
      int iDecodedSize = config.DetachCommand();

      // Collect the processed chunks
      var result = new ArrayList(0);
      int inLen = 0;
      while (inLen < b.Length)
      {
        // For 10 input bytes and a chunk size of 4 this yields slices of 4, 4 and 2 bytes, and
        // each output chunk is appended in order.
        int count = Math.Min(iDecodedSize, b.Length - inLen);
        result.AddRange(config.DetachCommand(b, inLen, count));
        inLen += iDecodedSize;
      }
      return ((byte[])result.ToArray(typeof(byte)));
    }


    //********************************** SplitDisk ***********************************

    internal static byte[] SplitDisk(byte[] b, byte[] c) //Decode
    {
      DomainSettings config = new DomainSettings();
      MenuItemTable output;

      if (c[36] == 0)
      {
        output = OutlineType.DetachCommand(c);
      }
      else
      {
        output = PcitureSettings.DetachCommand(c);
      }

      // Create and initialize the decoder
      config.DetachCommand(false, output);

      // Retrieve the chunk size
      int iDecodedSize = config.DetachCommand();

      // Collect the processed chunks
      var result = new ArrayList(0);
      int inLen = 0;
      while (inLen < b.Length)
      {
        int count = Math.Min(iDecodedSize, b.Length - inLen);
        result.AddRange(config.DetachCommand(b, inLen, count));
        inLen += iDecodedSize;
      }
      return ((byte[])result.ToArray(typeof(byte)));
    }

  }

}
