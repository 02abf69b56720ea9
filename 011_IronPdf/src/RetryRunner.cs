/*
 * Each method calls crwd, awaits csed when a guard on shared fields holds, then awaits one target
 * with its arguments unchanged. Most guards need csdy false and cruk unequal to cruj, the
 * decrementing ones also crul unequal to cruj, and ConditionalRunAsync checks csdw alone. csdv is
 * a counter raised and lowered here and used by LoopRunAsync as a loop count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

internal class RetryRunner : WorkerBase {
	private async Task RefreshThenSendAsync(int first, bool second, int third, int fourth) {
		crwd();
		if (!csdy && cruk != cruj) {
			await csed().ConfigureAwait(false);
		}

		await csee(first, second, third, fourth).ConfigureAwait(false);
	}

	private async Task IncrementThenNotifyAsync(int first, int second, int third) {
		crwd();
		if (!csdy && cruk != cruj) {
			await csed().ConfigureAwait(false);
		}
		csdv++;
		csdz.coqm(csdy);
		await csef(first, second, third).ConfigureAwait(false);
	}

	private async Task DecrementAndRunAsync(int first, int second, int third) {
		crwd();
		csdv--;
		if (!csdy && crul != cruj && cruk != cruj) {
			await csed().ConfigureAwait(false);
		}
		// csdy is reassigned only after the guard, so the guard tests the earlier value.
		csdy = csdz.coqn();
		await cseg(first, second, third).ConfigureAwait(false);
	}

	private async Task DecrementAndRunWithArgsAsync(int first, int second, int third) {
		crwd();
		csdv--;
		if (!csdy && crul != cruj && cruk != cruj) {
			await csed().ConfigureAwait(false);
		}
		csdy = csdz.coqn();
		await cseh(first, second, third).ConfigureAwait(false);
	}

	private async Task ConditionalRunAsync(bool first, int second, int third) {
		crwd();
		if (csdw) {
			await csed().ConfigureAwait(false);
		}

		await csei(first, second, third).ConfigureAwait(false);
	}

	private async Task SingleArgRunAsync(int value) {
		crwd();
		if (!csdy && cruk != cruj) {
			await csed().ConfigureAwait(false);
		}

		await csej(value).ConfigureAwait(false);
	}

	private async Task TwoArgRunAsync(int first, int second) {
		crwd();
		if (!csdy && cruk != cruj) {
			await csed().ConfigureAwait(false);
		}

		await csek(first, second).ConfigureAwait(false);
	}

	private async Task LoopRunAsync() {
		crwd();
		await crwv(cruv).ConfigureAwait(false);
		// One crwv(cruv) call, then csdv more with csdx: csdv 3 gives four calls, and zero or
		// negative gives one.
		int remaining = csdv;
		while (remaining > 0) {
			await crwv(csdx).ConfigureAwait(false);
			remaining--;
		}
	}
}
