namespace Jalbero.Apk.NobatDarman.darmanws
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void GetDetailListCompletedEventHandler(object sender, GetDetailListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void GetNoteListCompletedEventHandler(object sender, GetNoteListCompletedEventArgs e);
}
