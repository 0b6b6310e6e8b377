using UnityEngine;

public partial class levelFinished : MonoBehaviour
{
	/// <summary>
	/// Empty entry point; nothing in the class runs any logic yet.
	/// </summary>
	public virtual void Main()
	{
	}
}
