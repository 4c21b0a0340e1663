/*
 * Stores which pool an object came from and its lifetime tag; Init sets both, and nothing else can
 * change them.
 */
using UnityEngine;

namespace ZENVORIA.Pooling {
	public enum GameObjectPoolLifetime {
		OneShot,
		Management,
		Scene
	}

	public class GameObjectPoolReference : MonoBehaviour {
		public GameObjectPoolLifetime lifetime {
			get;
			private set;
		}

		public IGameObjectPoolBase componentPool {
			get;
			private set;
		}

		public void Init(IGameObjectPoolBase componentPool, GameObjectPoolLifetime lifetime) {
			this.componentPool = componentPool;
			this.lifetime = lifetime;
		}

	}
}
