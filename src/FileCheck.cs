using System.IO;

public class FileCheck
{
    /// <summary>
    /// Returns true when the file does not exist or can be opened read/write with no sharing; any
    /// IOException on open is reported as the file being in use.
    /// </summary>
    public bool canCreateOpenFile(FileInfo fI)
    {
        // if a file exists and is open abort
        FileStream fs = null;

        if (!fI.Exists)
        {
            // does not exist
            return true;
        }

        try
        {
            // FileShare.None fails if any other process has the file open, which is how an open
            // sheet is detected.
            using (fs = fI.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {

            }
        }
        catch (IOException)
        {
            // can't open the file, it exists and is open
            return false;
        }
        finally
        {
            // The using block already disposes the stream; closing again here is harmless.
            if (fs != null)
            {
                fs.Close();
            }
        }
        // file exists and is not open
        return true;
        
    }
    public bool doesFileExist(FileInfo fI)
    {
        if (fI.Exists)
        {
            // exists
            return true;
        }
        return false;
    }
}
