/*
 * Exposes the component's transform and game object through properties that look each up once,
 * then return the stored reference.
 */
using UnityEngine;

namespace SyvoTra {
	
	public class MonoBehaviourWrapped : MonoBehaviour {

		protected Transform cachedTransform;
		public new Transform Transform {
			// The lookup runs only while the cache is null, so the first call fills it.
			get { if(cachedTransform == null) { cachedTransform = transform; } return cachedTransform; }
		}

        
		protected GameObject cachedGO;
		public new GameObject GameObject {
			get { if(cachedGO == null) { cachedGO = gameObject; } return cachedGO; }
		}

	}

}
