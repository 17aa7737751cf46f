/*
 * Collects the Outline components on this object and its children at Start, then paints or erases
 * all of them together in one call.
 */
using System.Collections.Generic;
using UnityEngine;
using cakeslice;
using System;

public class PaintOutline : MonoBehaviour
{
    Outline thisOutline;
    List<Outline> childOutlines = new List<Outline>();
    public void InitOutlines()
    {
        if (null == thisOutline)
        {
            thisOutline = GetComponent<Outline>();
        }
        // Only active children are returned by default, and the Outline on this object itself is
        // included, so it is in the list as well as in thisOutline.
        Outline[] childOutline = transform.GetComponentsInChildren<Outline>();
        // Clearing first lets InitOutlines run again without duplicate entries.
        childOutlines.Clear();
        for (int i =0; i<childOutline.Length; i++)
        {
            childOutlines.Add(childOutline[i]);
        }
    }

    void Start()
    {
        InitOutlines();
    }

     public void EraseAllOutlines()
    {
        if (null != thisOutline)
        {
            thisOutline.EraseRenderer();
        }
        if (0 != childOutlines.Count)
        {
            for (int i =0; i< childOutlines.Count; i++)
                childOutlines[i].EraseRenderer();
        }
    }
    public void PaintAllOutlines()
    {
        if (null != thisOutline)
        {
            thisOutline.PaintRenderer();
        }
        if (0 != childOutlines.Count)
        {
            for (int i =0; i< childOutlines.Count; i++)
                childOutlines[i].PaintRenderer();
        }
    }
}
