/*
 * A component holding two counts, set by the player command and the tests.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    public int number; //slimes
    public int cn; //donuts
}
