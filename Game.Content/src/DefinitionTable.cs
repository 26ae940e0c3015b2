/*
 * Stores one type of content definition by id. _entries keeps the entries sorted and is used under
 * a lock, while _lookup mirrors it as a concurrent map, so Find and the indexer read without
 * locking. Every change writes both maps and clears the cached snapshot. _registered records the
 * (mod, id) pairs added from mod files.
 */
namespace Game.Content;
using System.Collections.Concurrent;

public sealed class DefinitionTable<T> where T:IContentDefinition {
    private readonly SortedDictionary<string, ContentEntry<T>> _entries=new(StringComparer.Ordinal);
    private readonly ConcurrentDictionary<string, ContentEntry<T>> _lookup=new(StringComparer.Ordinal);
    private readonly HashSet<(string Mod, string Id)> _registered=[];
    private ContentEntry<T>[]?_snapshot;
    public int Count { get { lock(_entries)return _entries.Count; } }
    public IEnumerable<ContentEntry<T>> Entries { get {
        // The fast path returns the cached array without locking; null means the table has changed
        // since the array was last built, so it is rebuilt in sorted id order under the lock.
        var snapshot=Volatile.Read(ref _snapshot); if(snapshot!=null)return snapshot;
        lock(_entries)return _snapshot??=[.._entries.Values]; } }
    public T this[string id] { get { return Find(id, "lookup").Definition; } }
    internal void Add(T[] definitions, string source, string modDirectory) {
        if(definitions==null)throw new InvalidDataException(source+": "+typeof(T).Name+" list cannot be null. Use an empty array.");
        foreach(var definition in definitions) {
            if(definition==null)throw new InvalidDataException(source+": remove the null "+typeof(T).Name+" entry.");
            ContentRules.RequireId(definition.Id, source, "id");
            // Duplicates are rejected only within one mod directory; the same id from another mod
            // passes, and Set overwrites the earlier entry, so the entry added last wins.
            if(!_registered.Add((modDirectory, definition.Id)))throw new InvalidDataException(source+": '"+definition.Id+"' occurs twice in this mod. Remove the duplicate.");
            lock(_entries)Set(new(definition, source, modDirectory));
        }
    }
    internal void ReplaceGenerated(T definition) {
        // Keeps the existing entry's source and mod directory and swaps only the definition; an
        // unknown id throws.
        var entry=Find(definition.Id, "generated content");
        lock(_entries)Set(entry with { Definition=definition });
    }
    internal void AddGenerated(T definition, string source, string modDirectory) {
        ContentRules.RequireId(definition.Id, source, "generated id");
        // Unlike Add, a generated id may not replace any existing entry, whatever mod it came
        // from.
        lock(_entries) { if(_entries.ContainsKey(definition.Id))throw new InvalidDataException(source+": generated ID '"+
            definition.Id+"' already exists. Remove the conflicting content ID."); Set(new(definition, source, modDirectory)); }
    }
    internal ContentEntry<T> Find(string? id, string source) {
        if(id==null||!_lookup.TryGetValue(id, out var entry))throw new InvalidDataException($"{source}: unknown {typeof(T).Name} '{id}'. Add it or correct the reference.");
        return entry;
    }
    private void Set(ContentEntry<T> entry) { _entries[entry.Definition.Id]=entry; _lookup[entry.Definition.Id]=entry; _snapshot=null; }
    internal void RemoveGenerated(string id) {
        var entry=Find(id, "generated content release");
        // An id whose (mod, id) pair came through Add counts as authored and cannot be removed,
        // even after ReplaceGenerated, because that keeps the entry's original mod directory.
        if(_registered.Contains((entry.ModDirectory, id)))throw new InvalidOperationException("Cannot release authored content '"+id+"'.");
        lock(_entries) { _entries.Remove(id); _lookup.TryRemove(id, out _); _snapshot=null; }
    }
}
