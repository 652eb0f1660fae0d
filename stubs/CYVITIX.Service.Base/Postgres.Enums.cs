// Stand-in for the maker's datastore library (CYVITIX.Service.Datastore.Postgres.Enums): only the values used here.
namespace CYVITIX.Service.Datastore.Postgres.Enums;

public enum TeamRoleType { Member, Manager }

public enum CallMedium { }

public enum CallTargetType { }

public enum ContactType { }

public enum GDPRStatus { }

public enum OutgoingCallerIdPreference { }

public enum BookmarkType { AllCalls }

public enum BookmarkNotifier { }
