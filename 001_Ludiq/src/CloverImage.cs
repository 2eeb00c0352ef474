/*
 * Hands its own transform to the loading-screen clover view when it is selected.
 */
using UnityEngine;

public class CloverImage : MonoBehaviour
{
    
    public void Select()
	{
        LoadingScreenCloverView.Instance.SelectClover(transform);
	}
}
