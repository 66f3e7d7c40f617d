/*
 * An empty MonoBehaviour subclass in this namespace; it declares no members of its own.
 */
using UnityEngine;

namespace BaseFramework
{
    public class Manager : MonoBehaviour
    {
    }
}
