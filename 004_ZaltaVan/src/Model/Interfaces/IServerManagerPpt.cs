/*
 * Declares one read/write flag, IgnorePuDividers, that implementers must expose.
 */
namespace ZaltaVan.Model.Interfaces {
  public interface IServerManagerPpt {
    bool IgnorePuDividers { get; set; }

  }
}
