/*
 * Wraps a seeded XorShiftRandom so that every draw can be counted, optionally recorded and
 * replayed. Each public method passes its results through RecordRandomCall, which bumps a call
 * counter and, when RecordHistory is on, appends labels and values to a shared history list.
 * Setting seed or calling Synchronize rebuilds the generator and resets the counter, so instances
 * given the same seed and the same sequence of calls produce the same values and counts. Helpers
 * such as Vector, Rotation, Circle and the cache methods are built from Float, Int and Fudge, so
 * each adds its own label call plus those of the draws it makes.
 */
using BattleTech;
using fastJSON;
using ZENVORIA.Logging;
using ZENVORIA.Math;
using System;
using System.Collections.Generic;
using UnityEngine;

public class NetworkRandom {
    [NonSerializedAttribute]
    [JsonIgnore]
    public static readonly ILog loggerValues = ZENVORIA.Logging.Logger.GetLogger("NetworkRandomValues", LogLevel.Error);
    [NonSerializedAttribute]
    public static readonly ILog loggerCallStacks = ZENVORIA.Logging.Logger.GetLogger("NetworkRandomCallstacks", LogLevel.Error);

    bool _recordHistory;
    int _seed;
    int _randomCalls;

    /// <summary>
    /// The unseeded instance made here is replaced at once, because the constructor sets seed to 0,
    /// which builds a new generator.
    /// </summary>
    private XorShiftRandom random = new XorShiftRandom();
    /// <summary>
    /// Holds labels and values interleaved in call order: Int records "int" and then the number.
    /// Seed changes add a "Set Seed" entry that does not count toward randomCalls.
    /// </summary>
    private List<object> history = new List<object>();
    /// <summary>
    /// Six faces that map to -1, 0 and +1 twice each, so Fudge gives the three results equal weight
    /// when Int is uniform.
    /// </summary>
    private int[] fudgeDieValues = { -1, -1, 0, 0, 1, 1 };
    public NetworkRandom() {
        seed = 0;
    }

    public bool RecordHistory {
        get { return _recordHistory; }
        set {
            _recordHistory = value;
            if (!_recordHistory) {
                ClearHistory();
            }
        }
    }

    public int seed {
        get { return _seed; }
        set {
            if (RecordHistory) history.Add(String.Format("Set Seed: {0}", value));
            _seed = value;
            random = new XorShiftRandom(_seed);
            // Resetting the count keeps randomCalls relative to the current seed, and Synchronize
            // relies on that when it replays up to a given count.
            _randomCalls = 0;
            loggerValues.LogDebug("Seed : " + _seed);
            loggerCallStacks.LogDebug("Seed : " + _seed);
        }
    }

    /// <summary>
    /// Counts RecordRandomCall invocations, not generator draws: Int and Float each add 2, Fudge
    /// adds 3 and Vector adds 7.
    /// </summary>
    public int randomCalls {
        get { return _randomCalls; }
    }

    class LastRandomValueSet {
        StatsGatherer statsGatherer = new StatsGatherer();

        public void SetData(NetworkRandom networkRandom)
        {
            statsGatherer.Clear();
            List<object> history = networkRandom.history;
            for (int i = 0; i < history.Count; i++) {
                var val = history[i];
                statsGatherer.Add(i.ToString(), val);
            }
        }
        public Dictionary<string, string> GetDictionary()
        {
            return statsGatherer.GetDictionary();
        }
    }
    private LastRandomValueSet lastRandomValues = new LastRandomValueSet();

    public Dictionary<string, string> GetLastValuesDictionary()
    {
        // Copies the history into entries keyed by their index and then empties it, so each call
        // returns only the values recorded since the previous call.
        lastRandomValues.SetData(this);
        history.Clear();
        return lastRandomValues.GetDictionary();
    }

    public List<object> GetHistory() {
        return history;
    }

    public void ClearHistory() {
        history.Clear();
    }

    public void Synchronize(int newSeed, int newRandomCalls) {
        _seed = 0; // not passing a seed but just advance the randomCalls
        float randomValue = Float(0.0f, 1.0f);
        _seed = newSeed;
        random = new XorShiftRandom(_seed);
        _randomCalls = 0;
        // Replays from the new seed until the counter reaches newRandomCalls. Each Float adds two,
        // so a target of 4 takes two draws and leaves the generator where another instance would
        // be after the same two floats.
        while (_randomCalls < newRandomCalls) {
            randomValue = Float(0.0f, 1.0f);
        }
        if (randomValue < 0) {
        }
    }

    // min inclusive, max exclusive
    public int Int(int min = 0, int max = 100) {
        int value = random.Next(min, max);
        RecordRandomCall("int");
        RecordRandomCall(value);
        return value;
    }

    public int Fudge() {
        // The label counts as a call, so a single Fudge advances randomCalls by 3.
        RecordRandomCall("fudge");
        int val = Int(0, fudgeDieValues.Length);
        int value = fudgeDieValues[val];
        return value;
    }

    public float Float(float min = 0.0f, float max = 1.0f) {
        // Equal bounds are allowed and return min. A negative radius passed to Circle or Sphere
        // reaches this check and throws.
        if (min > max) throw new System.ArgumentException("minValue must be less than maxValue");
        float range = max - min;
        // Example: Float(-1, 1) with a NextFloat of 0.25 gives 2 * 0.25 - 1 = -0.5.
        float value = range * random.NextFloat() + min;
        RecordRandomCall("float");
        RecordRandomCall(value);
        return value;
    }

    // get a random vector
    public Vector3 Vector() {
        RecordRandomCall("vector");
        float xComponent = Float(-1.0f, 1.0f);
        float yComponent = Float(-1.0f, 1.0f);
        float zComponent = Float(-1.0f, 1.0f);
        // normalized returns the zero vector when all three components are zero.
        Vector3 value = new Vector3(xComponent, yComponent, zComponent).normalized;
        return value;
    }

    // random rotation
    public Quaternion Rotation() {
        RecordRandomCall("rotation");
        float xAngle = Float(0.0f, 360.0f);
        float yAngle = Float(0.0f, 360.0f);
        float zAngle = Float(0.0f, 360.0f);
        Quaternion value = Quaternion.Euler(xAngle, yAngle, zAngle);
        return value;
    }

    //random point with each axis within the optionally given radius.
    public Vector2 Circle(float radius = 1.0f) {
        RecordRandomCall("circle");
        // The point lies in a square with sides of 2 * radius, so its corners are radius * sqrt(2)
        // from the center.
        float x = Float(-radius, radius);
        float y = Float(-radius, radius);
        return new Vector2(x, y);
    }

    //like circle, but for 3d
    public Vector3 Sphere(float radius = 1.0f) {
        RecordRandomCall("sphere");
        float x = Float(-radius, radius);
        float y = Float(-radius, radius);
        float z = Float(-radius, radius);
        return new Vector3(x, y, z);
    }

    //like Sphere, but with an offset from a given point. assumes that the associated local transform has no rotation.
    public Vector3 SphereOffset(Vector3 pos, float radius) {
        RecordRandomCall("sphere_offset");
        Vector3 returnVector = Sphere(radius);
        return new Vector3(pos.x + returnVector.x, pos.y + returnVector.y, pos.z + returnVector.z);
    }

    void RecordRandomCall(object val) {
        ++_randomCalls;
        if (RecordHistory) {
            history.Add(val);
        }
        if (loggerValues.IsDebugEnabled) {
            loggerValues.LogDebug(string.Format("Random Call Amount = {0}, Value = {1}", _randomCalls, val.ToString()));
        }
        // The stack trace is captured only when this logger has debug enabled.
        if (loggerCallStacks.IsDebugEnabled) {
            String stackTraceString = Environment.StackTrace;
            loggerCallStacks.LogDebug(string.Format("Random Call Amount = {0}\n{1}", _randomCalls, stackTraceString));
        }
    }

    public float[] GetRandomCache(int size) {
        // GetRandomCache(n) advances randomCalls by 1 + 2n, and GetFudgeCache(n) advances it by 1
        // + 3n.
        RecordRandomCall(String.Format("random cache size {0}", size));
        float[] randomCache = new float[size];
        for (int i = 0; i < size; ++i) {
            randomCache[i] = Float(0.0f, 1.0f);
        }
        return randomCache;
    }
    public int[] GetFudgeCache(int size) {
        RecordRandomCall(String.Format("fudge cache size {0}", size));
        int[] fudgeCache = new int[size];
        for (int i = 0; i < size; ++i) {
            fudgeCache[i] = Fudge();
        }
        return fudgeCache;
    }
}
