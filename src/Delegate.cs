/*
 * Declares the callback signatures for completion and progress of update, export, import,
 * result-update and patch work, where progress callbacks take a message and a progress value as
 * strings.
 */
namespace OPRefer
{
    public delegate void DUpdateCompleted(string text);
    public delegate void DExportCompleted(string expFile);
    public delegate void DImportCompleted();
    public delegate void DResultUpdateCompleted();
    public delegate void DResultUpdateProgressChanged(string text,string progress);
    public delegate void DProgessChanged(string text,string value);
    public delegate void DPatchCompleted();
    public delegate void DPatchProgressChanged(string text, string progress);
    public delegate void DImportProgressChanged(string text, string progress);

}
