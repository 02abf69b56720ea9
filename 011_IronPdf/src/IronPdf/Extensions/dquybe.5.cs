using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class dquybe : dquyaz, dquxzc, dquxzd
    {
        private async Task<int> FindAsync(bool moveToResult, char target)
        {
            int result;
            while (true)
            {
                result = this.wwwlzi(this.fhhtpy.hpwgpq, moveToResult, target);
                if (result == -2)
                {
                    if (await this.wwwmcn().ConfigureAwait(false) == 0)
                        return -1;
                    continue;
                }
                if (result == -1)
                    return -1;
                break;
            }
            if (moveToResult)
                this.fhhtpy.hpwgpq = result - 1;
            return result;
        }

        private async Task<int> MeasureAsync()
        {
            dquxyn<int, int> scan = await this.wwwmex(false, 0).ConfigureAwait(false);
            return scan.kqucbm;
        }

        private async Task<dquxyn<int, int>> SkipSeparatorsAsync(bool afterValue, int offset)
        {
            int separator = -1;
            int index = this.fhhtpy.hpwgpq + offset;
            var buffer = this.fhhtpy.hpwgpp;
            while (true)
            {
                buffer = this.fhhtpy.hpwgpp;
                bool needMore = false;
                if (this.fhhtow.cfaufj(buffer[index]))
                    index += 1;
                else if (index + 1 >= this.fhhtpy.hpwgpr)
                    needMore = true;
                else if (buffer[index] != dquyjj.rdaihh(48) || this.fhhtqp)
                    this.wwwlwh(index, dquxyr.vvcusc, dquxzo.ruecka(buffer, this.fhhtpy.hpwgpr, index));

                if (needMore)
                {
                    dquxyn<int, bool> read = await this.wwwmey(index).ConfigureAwait(false);
                    index = read.kqucbl;
                    if (read.kqucbm)
                        continue;
                    this.wwwlwg(index, dquxyr.vvcurz, dquyji.rdaihe(739654));
                }

                bool restart = false;
                while (true)
                {
                    while (this.fhhtow.cfaufi(buffer[index]))
                        index += 1;

                    if (buffer[index] == dquyjj.rdaihh(48))
                    {
                        if (this.fhhtqp)
                        {
                            if (separator != -1 || !afterValue)
                                this.wwwlwh(index, dquxyr.vvcusd, dquxzo.rueckb((char)dquyjj.rdaihh(48), '\0'));
                            separator = index - this.fhhtpy.hpwgpq;
                            index += 1;
                            restart = true;
                            break;
                        }
                        separator = index - this.fhhtpy.hpwgpq;
                        index += 1;
                        continue;
                    }

                    if (index == this.fhhtpy.hpwgpr)
                    {
                        dquxyn<int, bool> refill = await this.wwwmey(index).ConfigureAwait(false);
                        index = refill.kqucbl;
                        if (refill.kqucbm)
                        {
                            buffer = this.fhhtpy.hpwgpp;
                            continue;
                        }
                        this.wwwlwg(index, dquxyr.vvcurz, dquyji.rdaihe(739654));
                    }
                    break;
                }

                if (!restart)
                    break;
            }
            int position = separator != -1 ? this.fhhtpy.hpwgpq + separator : -1;
            return new dquxyn<int, int>(position, index);
        }

        private async Task<dquxyn<int, bool>> RefillAsync(int index)
        {
            int offset = index - this.fhhtpy.hpwgpq;
            int count = await this.wwwmcn().ConfigureAwait(false);
            index = this.fhhtpy.hpwgpq + offset;
            return new dquxyn<int, bool>(index, count != 0);
        }

        private async Task<bool> TrimTerminatorAsync(int index)
        {
            bool atTerminator = this.fhhtqx && index == this.fhhtpy.hpwgpr - 1 && this.fhhtpy.hpwgpp[index] == 0;
            if (atTerminator)
                atTerminator = await this.wwwmcn().ConfigureAwait(false) == 0;
            if (atTerminator && this.fhhtpy.hpwgqf)
            {
                this.fhhtpy.hpwgpr -= 1;
                return true;
            }
            return false;
        }
    }
}
