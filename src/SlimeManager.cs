/*
 * An empty component that Load attaches to the Manager object.
 */
using UnityEngine;

public class SlimeManager : MonoBehaviour
{
}
