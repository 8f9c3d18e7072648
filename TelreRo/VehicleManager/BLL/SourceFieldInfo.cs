/*
 * Pairs a CSV source column's display name with its field number; PartImporter passes the number
 * to GetDistinctValues, and ToString returns the name.
 */
using System;

namespace TelreRo.VehicleManager.BLL
{
  /// <summary>
  /// Summary description for SourceFieldInfo.
  /// </summary>
  public class SourceFieldInfo
  {
    public SourceFieldInfo()
    {
    }

    private String fieldName;
    public String FieldName
    {
      get { return this.fieldName; }
      set { this.fieldName = value; }
    }

    private Int32 fieldNumber;
    public Int32 FieldNumber
    {
      get { return this.fieldNumber; }
      set { this.fieldNumber = value; }
    }

    /// <summary>
    /// Returns null when FieldName was never set.
    /// </summary>
    public override string ToString()
    {
      return this.FieldName;
    }
    
  }
}
