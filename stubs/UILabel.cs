// Stand-in for NGUI's UILabel.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}
