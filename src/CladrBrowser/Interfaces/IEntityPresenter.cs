/*
 * Declares the presenter side of the entity model. The non-generic interface offers object-typed
 * entry points for loading children, searching by name and mapping a foreign entity, so callers
 * need not know concrete types. The generic interface adds typed loaders and searchers for an
 * entity type and its owner type.
 */
using CladrBrowser.DbModel;
using System;
using System.Collections.Generic;

namespace CladrBrowser.Interfaces {
  public interface IEntityPresenter: ICanSkipFocus {
    Type EntityType { get; }
    IEntity GetEntity();
    string Text { get; }
    bool OnWork { get; }
    bool HasPotencialItems { get; }
    List<IEntityPresenter> ItemsOrder(List<IEntityPresenter> list);
    void UpdateHostedEntity(IEntity entity);
    List<IEntity> ItemsLoaderCaller(IEntity owner, bool useAlt = false);
    List<IEntity> LikeSearcherCaller(string name, IEntity owner, bool fullMatch = false);
    IEntity GetValueByForeign(IEntity foreign);
    void Invalidate();
  }

  public interface IEntityPresenter<T, TOwn> : IEntityPresenter, ICanSkipFocus where T : IEntity
                                                                      where TOwn : IEntity {

    /// <summary>
    /// These repeat Type and Text from IEntityPresenter with identical types, so one public member
    /// in an implementing class satisfies both.
    /// </summary>
    Type EntityType { get; }
    T Entity { get; }
    string Text { get; }

    List<T> ItemsLoader(TOwn owner);
    List<T> AltItemsLoader(TOwn owner);
    List<T> LikeSearcher(string name, TOwn owner, bool fullMatch = false);
    void UpdateOwner(T entity);
  }

}
