/*
 * Note record holding a title and RTF contents, with NoteModelId as the Entity Framework key by
 * convention.
 */
namespace Assignment2
{
  public class NoteModel
  {
    public int NoteModelId { get; set; }
    public string Title { get; set; }
    public string Contents { get; set; }

    public NoteModel() { }
    public NoteModel(string Title, string Contents)
    {
      this.Title = Title;
      this.Contents = Contents;
    }
  }
}
