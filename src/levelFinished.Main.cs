using UnityEngine;

public partial class levelFinished : MonoBehaviour
{
	/// <summary>
	/// Empty entry point.
	/// </summary>
	public virtual void Main()
	{
	}
}
