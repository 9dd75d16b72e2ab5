/*
 * Holds one key and a mode flag and turns chunks of bytes into key-transformed chunks.
 * Initialization stores the key as an OutlineType, the mode, and the buffer length taken from the
 * key's BasePart; the two count methods derive the input and output chunk sizes from that length.
 * Each chunk is wrapped into a DockingPaneAttribute, transformed, then unwrapped, with zero
 * padding when encoding.
 */
using System;

namespace RoutePro3000
{
  internal sealed class VectorOptions
  {
    // Private object members    
    private OutlineType OutputStream;
    private bool m_encode;
    private int m_bufferLen;
    public VectorOptions() {}

    //############################################# DetachCommand ##########################################
    internal void DetachCommand(bool bEncode, MenuItemTable OutStr)
    {
      // A key that cannot be cast to OutlineType throws InvalidCastException here.
      OutputStream = (OutlineType)OutStr;

      m_encode = bEncode;

      m_bufferLen = OutputStream.BasePart.a_;
    }

    internal int DetachCommand() // GetEncodedChunkCount
    {
      // Integer division truncates. In decode mode this returns the same value that SplitDisk()
      // returns in encode mode, so decoding reads its input in slices exactly as long as the
      // padded encoded chunks.
      return (m_encode ? ((m_bufferLen - RosterOptions.DTC_2) / RosterOptions.DTC_2) :
                                        ((m_bufferLen + RosterOptions.DTC_3) / RosterOptions.DTC_4));
    }

    internal int SplitDisk() // GetDecodedChunkCount
    {
      return (m_encode ? ((m_bufferLen + RosterOptions.DTC_3) / RosterOptions.DTC_4) :
                                         ((m_bufferLen - RosterOptions.DTC_3) / RosterOptions.DTC_4));

    }

    internal DockingPaneAttribute DetachCommand(byte[] baIn, int startIndex, int length)
    {
      byte[] baOut;

      // Allocate the byte array
      if ((startIndex != 0) || (length != baIn.Length))
      {
        baOut = new byte[length];

        // Copy as much of the requested indexed data as possible
        Array.Copy(baIn, startIndex, baOut, 0, length);
      }
      else
        baOut		= baIn;

      return (new DockingPaneAttribute(1, baOut));
    }


    internal byte[] SplitDisk(DockingPaneAttribute baIn)
    {
      byte[] baEncoded		= baIn.bsf();
      int	   iExpectedLen;

      // If encoding then pad to the full chunk length
      if (m_encode)
      {
        // Zero bytes are added in front: for an expected length of 5 and a 3-byte result, the
        // bytes land at indexes 2 to 4 and indexes 0 and 1 stay zero. Decoded results are returned
        // unpadded.
        iExpectedLen = SplitDisk();

        if (baEncoded.Length < iExpectedLen)
        {
          byte[] baTemp	= new byte[iExpectedLen];
          baEncoded.CopyTo(baTemp, baTemp.Length - baEncoded.Length);
          baEncoded = baTemp;
        }
      }

      return (baEncoded);
    }

    internal DockingPaneAttribute DetachCommand(DockingPaneAttribute baIn)
    {
      PcitureSettings    ParallelOut1;
      DockingPaneAttribute subOut1;
      DockingPaneAttribute subOut2, subOut4;
      DockingPaneAttribute bistInfo;
      DockingPaneAttribute commandInfo;
      DockingPaneAttribute subIn1, subIn2;
      DockingPaneAttribute subOut, result;

      // With a PcitureSettings key, two partial results from Part2 and Part3 are computed and combined.
      // Any other key uses a single HideToolbox call with SplitDisk and BasePart.
      if (OutputStream is PcitureSettings)
      {
        ParallelOut1 = (PcitureSettings)(OutputStream);
        subOut1 = ParallelOut1.Part2;
        subOut2 = ParallelOut1.Part3;
        bistInfo = ParallelOut1.HideToolbox;
        commandInfo = ParallelOut1.RemoveDrive;
        subOut4 = ParallelOut1.ReplaceBuilder;

        subIn1 = baIn.CleanFile(subOut1).HideToolbox(bistInfo, subOut1);
        subIn2 = baIn.CleanFile(subOut2).HideToolbox(commandInfo, subOut2);
        subOut = subIn1.ExitGroup(subIn2);
        subOut = subOut.GenerateConnection(subOut4);
        subOut = subOut.ListWindow(subOut1);
        result = subOut.GenerateConnection(subOut2);
        result = result.DetachCommand(subIn2);

        return (result);
      }
      else
        return (baIn.HideToolbox(OutputStream.SplitDisk, OutputStream.BasePart));
    }
  }
    }
