using UnityEngine;

// Holds the narration choice, 1, 2 or 3, that dataTarget reads when its button is clicked.
public class SoundChanges : MonoBehaviour
{
	public static int bilang = 0;

	// For the scene's choice buttons: a button's event calls a method, not a field.
	public void ChangeSound(int choice)
	{
		bilang = choice;
	}
}
