/*
 * An empty behaviour: Player finds no messages on it to call.
 */
using UnityEngine;

public class MouseOrbit : MonoBehaviour {
}
