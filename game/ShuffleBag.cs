/*
 * ShuffleBag hands out its items in random order, each exactly once per pass. ShuffleBagManager
 * keeps bags by name so callers can draw from them by key.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public class ShuffleBag<T> {

	private T[] m_ItemList;

	private int m_Num;		// items 的數量

	private int m_UseIndex; // 下一個取得的位置

	public ShuffleBag(params T[] items)
	{
		// A params argument passed as an array is the caller's own array, so shuffling reorders
		// that array in place.
		m_ItemList = items;

		m_Num = m_ItemList.Length;

		m_UseIndex = 0;

		shuffleItem();
	}

	public T GetShuffleItem()
	{
		T item = m_ItemList[m_UseIndex];

		m_UseIndex++;

		// The bag reshuffles as soon as the last item of a pass is taken. The next pass may
		// therefore begin with the item that just ended the previous one.
		if(m_UseIndex >= m_Num)
		{
			shuffleItem();
			m_UseIndex = 0;
		}

		return item;
	}


	private void shuffleItem()
	{

		System.Random r = new System.Random();
		
        for (int i = 0; i < m_Num; ++i)
        {
            // This is a Fisher–Yates shuffle: each step swaps a random slot among the first
            // m_Num-i slots into the last unfixed slot.
            int pick = r.Next(0, m_Num-i);
            T temp = m_ItemList[m_Num-i-1];

            m_ItemList[m_Num-i-1] = m_ItemList[pick];
            m_ItemList[pick] = temp;
        }
	}
}


public class ShuffleBagManager<T> {
	
	Dictionary<string, ShuffleBag<T> > m_ShuffleBagMap;

	public ShuffleBagManager()
	{
		m_ShuffleBagMap = new Dictionary<string, ShuffleBag<T> >();
	}

	// 創造一個特定的ShuffleBag
	public bool CreateShuffleBag(string name, params T[] items )
	{
		if(m_ShuffleBagMap.ContainsKey(name))
		{
			return false;
		}
		
		m_ShuffleBagMap.Add(name, new ShuffleBag<T>(items));

		return true;
	}

	public T GetShuffle(string name)
	{
		if(!m_ShuffleBagMap.ContainsKey(name))
		{
			// An unknown name returns default(T), which is 0 for the shared int manager.
			return default(T);
		}

		return m_ShuffleBagMap[name].GetShuffleItem();
	}
}
