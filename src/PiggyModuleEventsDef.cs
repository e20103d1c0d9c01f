/*
 * Holds the string name of the piggy-break event for the module framework.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;

public class PiggyModuleEventsDef
{
    public static readonly string OnBreakPiggy = "OnBreakPiggy";
}
