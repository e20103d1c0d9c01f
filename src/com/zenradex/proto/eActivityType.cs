namespace com.zenradex.proto {
  /// <summary>
  /// The activity a content request (API_HANDLE_ACTIVITY_CONTENT_REQUEST) is about.
  /// </summary>
  public enum eActivityType {
    eActivityNormalEvent = 1,
    eActivityFestival = 2,
  }
}
