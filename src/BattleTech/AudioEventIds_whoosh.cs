/*
 * Holds static uint audio event IDs for whoosh sounds. Argo whooshes have large, medium and short
 * sizes, and leopard whooshes have large, medium and small sizes.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_whoosh
	{
		public static uint whoosh_argo_large = 2571020097u;
		public static uint whoosh_argo_medium = 1086353609u;
		public static uint whoosh_argo_short = 1302843434u;
		public static uint whoosh_leopard_large = 1370841601u;
		public static uint whoosh_leopard_medium = 1713558921u;
		public static uint whoosh_leopard_small = 3573500489u;
		/// <summary>
		/// Generic whooshes come in long, medium and short lengths, and each length has hi, lo and
		/// mix variants, giving nine independent IDs.
		/// </summary>
		public static uint whoosh_long_hi = 2556949102u;
		public static uint whoosh_long_lo = 2489838548u;
		public static uint whoosh_long_mix = 1301660715u;
		public static uint whoosh_medium_hi = 4184872571u;
		public static uint whoosh_medium_lo = 4117761961u;
		public static uint whoosh_medium_mix = 577441512u;
		public static uint whoosh_short_hi = 418135726u;
		public static uint whoosh_short_lo = 351025172u;
		public static uint whoosh_short_mix = 3722038635u;
	}
}
