/*
 * Empty base class that the faction battle, mall and other data classes derive from.
 */
using UnityEngine;

public class GameData
{
   
}
