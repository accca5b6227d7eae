using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using GALRANIA.Common;
using CB_Macro.Rules.Macro.CopyFile;

using Kofax.Eclipse.Base;

namespace CB_Macro.Rules.Macro.DeleteFile
{
  /// <summary>
  /// Macro rule 'Delete File'
  /// </summary>
  internal class MRuleDeleteFile : IMacroRule
  {
    # region Fields
    /// <summary>
    /// Bump this when the written layout changes. The constructor must keep reading every older
    /// version, and version 0 has no InUse value.
    /// </summary>
    private const Int32 SERIALIZATIONVERSION = 1;
    internal string m_Description = string.Empty;
    #endregion
    #region Constructors
    internal MRuleDeleteFile()
    {
      On = true;
      FileName = string.Empty;
      Exists = ErrorMode.Continue;
      InUse = ErrorMode.Abort;
    }

    /// <summary>
    /// Any read failure or unknown version resets every field to the parameterless defaults, so a
    /// partly read stream never leaves mixed values.
    /// </summary>
    internal MRuleDeleteFile(Deserializer reader)
    {
      try
      {
        switch (reader.ReadInt32())
        {
          case 0:
            {
              On = reader.ReadBoolean();
              FileName = reader.ReadString();
              Exists = (ErrorMode)reader.ReadInt32();
              // Version 0 streams carry no InUse value, so Abort is assumed, matching the default.
              InUse = ErrorMode.Abort;
              m_Description = reader.ReadString();
              break;
            }
          case 1:
            {
              On = reader.ReadBoolean();
              FileName = reader.ReadString();
              Exists = (ErrorMode)reader.ReadInt32();
              InUse = (ErrorMode)reader.ReadInt32();
              m_Description = reader.ReadString();
              break;
            }
          default: throw new Exception("Deserialization: Unexpected version.");
        }
      }
      catch (Exception)
      {
        MRuleDeleteFile defaultRule = new MRuleDeleteFile();
        On = defaultRule.On;
        FileName = defaultRule.FileName;
        Exists = defaultRule.Exists;
        InUse = defaultRule.InUse;
        m_Description = defaultRule.Description;
      }
    }
    #endregion
    #region Mapped Fields
    internal bool On;
    internal string FileName;
    internal ErrorMode Exists;
    internal ErrorMode InUse;
    #endregion
    #region IMacroRule Members

    /// <summary>
    /// Unique identifier of the macro rule
    /// </summary>
    public Guid Id
    {
      get { return new Guid("{DB43C4D8-A36E-475e-8A94-DE3FDF19C349}"); }
    }

    public string Name
    {
      get { return "Delete file"; }
    }

    /// <summary>
    /// True if the rule is enabled
    /// </summary>
    public bool Enabled
    {
      get { return On; }
      set { On = value; }
    }

    /// <summary>
    /// Description of the instance
    /// </summary>
    public string Description
    {
      get { return m_Description; }
      set { m_Description = value; }
    }

    /// <summary>
    /// Settings of the instance
    /// </summary>
    public String Settings(List<String> indexFieldNames)
    {
      try
      {
        // Any failure while localizing shows "Error" in the settings text instead of propagating
        // to the caller.
        EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
        return EvaluateDocumentCopyFile.Instance.Localize(FileName);
      }
      catch (Exception)
      {
        return "Error";
      }
    }
    #endregion
    #region ICBMacroRule Members
    /// <summary>
    /// Serialize class and fields
    /// </summary>
    public void Serialize(Serializer writer)
    {
      // The write order must match the read order of the newest case in the deserializing
      // constructor.
      writer.Write(MRuleDeleteFile.SERIALIZATIONVERSION);
      writer.Write(On);
      writer.Write(FileName);
      writer.Write((Int32)Exists);
      writer.Write((Int32)InUse);
      writer.Write(m_Description);
    }

    /// <summary>
    /// Debugging support
    /// </summary>
    public override string ToString()
    {
      return Name;
    }

    /// <summary>
    /// Setup the settings of the macro rule
    /// </summary>
    /// <param name="setupStart">Timestamp</param>
    /// <param name="batch">true if the macro rule is executed once per batch, false if it is executed for each document (which checks each instance whether it must be executed)</param>
    /// <returns>true if the setup returned OK</returns>
    public bool Setup(DateTime setupStart,
                      bool     batch,
                      List<String> indexFieldNames)
    {
      using (MRuleDeleteFileSetupDialog setup = new MRuleDeleteFileSetupDialog(setupStart, batch, indexFieldNames, this))
      {
        if (DialogResult.OK == setup.ShowDialog())
        {
          FileName = setup.FileName;
          Exists = setup.Exists;
          InUse = setup.InUse;
          m_Description = setup.Description;
          return true;
        }
        else
          return false;
      }
    }

    /// <summary>
    /// Execute the macro rule when it is executed once per batch
    /// </summary>
    public void Apply()
    {
      // This overload acts only when the name has no batch information, and the three-argument
      // overload only when it has some. For a given name, only one of the two per-batch entry
      // points deletes.
      if (false == Utilities.UsesBatchInfo(FileName))
        DeleteFile(string.Empty, DateTime.Now, null, new List<string>());
    }

    public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
    {
      // IndexFields or EndorsementFields
      if (Utilities.UsesBatchInfo(FileName))
        DeleteFile(batchName, batchExportTime, null, indexFieldValues);
    }

    /// <summary>
    /// Execute the macro rule when it is executed for each document and the macro rule checks whether it should be executed
    /// </summary>
    /// <param name="document">The current document</param>
    public void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
    {
      DeleteFile(batchName, batchExportTime, document, indexFieldValues);
    }

    /// <summary>
    /// Delete the destination file
    /// </summary>
    /// <param name="batchName">e.g. %BatchName% if batch information is used by the macro rule, "" otherwise</param>
    /// <param name="document">The current document if document information is used by the macro rule, otherwise null</param>
    /// <param name="indexFields">The index fiels for the current document (null if no index fields are used by the macro rule)</param>
    private void DeleteFile(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
    {
      // Only the first used index field whose value splits into more than one part is expanded,
      // with one deletion per part. If field 2 splits into "A" and "B", two names are evaluated,
      // with field 2 replaced by "A" and then by "B". With no such field, the single empty entry
      // gives exactly one pass with the values unchanged.
      int[] indexFieldsUsed = Utilities.IndexFieldsUsed(FileName);
      // REMARK: Multiple instances of one IndexField not supported, e.g. "%IndexField/AA11%\%IndexField/AA11%" or
      // "%IndexField/AA11%\%IndexField/AA11%_DE" (if '_DE' is a valid string).
      int indexFieldNo = -1;
      string[] multipleIndexFieldValues = new string[] {string.Empty};
      foreach (int i in indexFieldsUsed)
      {
        // Every index returned for the name must exist in indexFieldValues, or the indexer throws.
        if (1 < Utilities.Split(indexFieldValues[i]).Length)
        {
          indexFieldNo = i;
          multipleIndexFieldValues = Utilities.Split(indexFieldValues[indexFieldNo]);
          break;
        }
      }
      foreach (string s in multipleIndexFieldValues)
      {
        // IndexField expansion
        List<string> expandedIndexFieldValues;
        if (-1 == indexFieldNo)
          expandedIndexFieldValues = indexFieldValues;
        else
        {
          expandedIndexFieldValues = new List<string>();
          for (int i = 0; i < indexFieldNo; ++i)
            expandedIndexFieldValues.Add(indexFieldValues[i]);
          expandedIndexFieldValues.Add(s);
          for (int i = indexFieldNo + 1; i < indexFieldValues.Count; ++i)
            expandedIndexFieldValues.Add(indexFieldValues[i]);
        }
        // Destination file
        string destinationFile = EvaluateDocumentCopyFile.Instance.Evaluate(FileName,
          batchName, batchExportTime, (null == document ? 0 : document.Number), (null == document ? 0 : document.PageCount), expandedIndexFieldValues);
        // Does the source exist?
        if (false == string.IsNullOrEmpty(destinationFile))
        {
          // Continue skips a missing file silently. Abort enters here even when the file is
          // missing, so the next check throws.
          if (ErrorMode.Continue != Exists || System.IO.File.Exists(destinationFile))
          {
            if (false == System.IO.File.Exists(destinationFile))
              throw new Exception("Macro rule 'Delete File': File not found: " + destinationFile);
            try
            {
              System.IO.File.Delete(destinationFile);
            }
            catch (Exception exception)
            {
              // This HRESULT is the in-use error quoted in the comment. With Continue, only this
              // value is skipped, and the loop moves on to the next expanded value. Any other
              // error, or in use with Abort, throws with the path.
              if ((exception is IOException) && (uint)Marshal.GetHRForException(exception) == 0x80070020U) // 'System.IO.IOException: The process cannot access the file '' because it is being used by another process.' // http://msdn.microsoft.com/library/system.io.ioexception
              {
                if (ErrorMode.Continue == InUse)
                  continue; // foreach
              }
              throw new Exception("Macro rule 'Delete File': Delete failed.\r\nName: " + destinationFile +
                                  "\r\nError: " + exception.Message);
            }
          }
        }
      }
    }
    #endregion
    #region Serializations Types
    /// <summary>
    /// Values are persisted as Int32 (Continue = 0, Abort = 1). Reordering or inserting members
    /// changes the meaning of stored rules.
    /// </summary>
    internal enum ErrorMode
    {
      Continue,
      Abort,
    }
    #endregion
  }
}
