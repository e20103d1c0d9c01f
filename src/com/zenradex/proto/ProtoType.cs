namespace com.zenradex.proto {
  public static partial class ProtoType {
    /// <summary>
    /// Values as Var.cs names them (ITEM_TYPE_COIN 0, GEM 1, MDEAL 2, PLAY_SPIN 3, CUE 10, TABLE 11,
    /// BOX 12, FRAGMENT 13, 14 "led"); the types Var.cs does not name take unused numbers.
    /// </summary>
    public enum CCItemType {
      ITEMTYPE_CHIP = 0,
      ITEMTYPE_DIAMOND = 1,
      ITEMTYPE_PACK_CHIP = 2,
      ITEMTYPE_FREE_COIN = 3,
      ITEMTYPE_CUE = 10,
      ITEMTYPE_TABLE = 11,
      ITEMTYPE_CUE_BOX = 12,
      ITEMTYPE_CUE_FRAGMENT = 13,
      ITEMTYPE_LEAD = 14,
      ITEMTYPE_TRAFFIC_TOOL = 18,
      ITEMTYPE_GROWUP_PACKAGE = 19,
      ITEMTYPE_HALLOWN_PACKAGE = 20,
      ITEMTYPE_COLLECTCARD = 21,
      ITEMTYPE_SUPER_COLLECTCARD_BOX = 22,
      ITEMTYPE_RARECOLLECTCARD_BOX = 23,
    }
  }
}
