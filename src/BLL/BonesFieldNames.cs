/*
 * Gives each record field a fixed zero-based position, from Date at 0 to Nullable at 6.
 */
using System;

namespace TorvoVel.BLL
{
  public enum BonesFieldNames
    {
      Date = 0,
      Time = 1,
      IoType = 2,
      Almosanna = 3,
      CheckSum = 4,
      CardNumber = 5,
      Nullable=6,
      
    }
}
