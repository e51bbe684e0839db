/*
 * Base for item states whose virtual hooks do nothing until a subclass overrides them.
 */
using UnityEngine;

public class ItemStateBase
{


	public ItemStateBase ()
	{
	}

	public virtual void ProcessLogic ()
	{}

	public virtual void ProcessCollision (Collider other)
	{}

	public virtual void BeginState (ItemBase InItem)
	{}

	public virtual void EndState ()
	{}

	public virtual void RevertData ()
	{}

	/// <summary>
	/// This base BeginState never assigns it, so it stays null unless a subclass sets it.
	/// </summary>
	protected ItemBase m_Item;
	public ITEM_STATE m_ItemState;

}
