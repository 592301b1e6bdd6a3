/*
 * Adds nothing to the base and only names a separate item type.
 */
using UnityEngine;

public class TaskOnLevelItem : TaskOnLevelItemBase
{

}
