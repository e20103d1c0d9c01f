namespace com.zenradex.proto {
  /// <summary>
  /// What a content request (API_HANDLE_ACTIVITY_CONTENT_REQUEST) does: get the activity's state, or
  /// redeem the rewards of the ids it names.
  /// </summary>
  public enum eActivityContentOpeType {
    eActivityGet = 1,
    eActivityRedeem = 2,
  }
}
