// Stand-in for the Bugly crash-report plug-in's BuglyInit component, written from how the game's
// code uses it (only in [RequireComponent(typeof(BuglyInit))] on Starter). A plain stand-in:
// nothing is reported.
using UnityEngine;

public class BuglyInit : MonoBehaviour
{
}
