/*
 * Exposes five inspector-assignable UnityEvents for flame state changes; nothing here invokes
 * them.
 */
using UnityEngine;
using UnityEngine.Events;

public class FlameEventInvoker : MonoBehaviour
{
	public UnityEvent BeingExtinguished;
	public UnityEvent Extinguished;
	public UnityEvent BurntOut;
	public UnityEvent Ignited;
	public UnityEvent FadingOut;
}
