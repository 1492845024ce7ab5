// Stand-in for the game's battle layer: the monster's AI states and the game's console print (Dbg).
using UnityEngine;

public static class Moster
{
    public enum State { Search, Walk, Run, Attack, Die }
}

public static class Dbg
{
    public static void PrintConsoleLine(string line) { Debug.Log(line); }
}
