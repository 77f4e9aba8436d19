/// <summary>
/// Tree node carrying a note, depth and category; both constructors start these as empty strings
/// and zero, so getters never return null unless a setter stores null.
/// </summary>
public sealed class NoteTreeNode : System.Windows.Forms.TreeNode
{
  private string note;
  private int depth;
  private string category;

	public NoteTreeNode()
	{
	  SetNote(string.Empty);
	  SetDepth(0);
	  SetCategory(string.Empty);
	}

	public NoteTreeNode(string text)
	  : base(text)
	{
    this.SetNote(string.Empty);
    this.SetDepth(0);
    this.SetCategory(string.Empty);
  }

	public string GetNote()
	{
    return this.note;
  }

	public void SetNote(string value)
	{
    this.note = value;
  }

	public int GetDepth()
	{
    return this.depth;
  }

	public void SetDepth(int value)
	{
    this.depth = value;
  }

	public string GetCategory()
	{
    return this.category;
  }

	public void SetCategory(string value)
	{
    this.category = value;
  }
}
