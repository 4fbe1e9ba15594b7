/*
 * Serializable value holder pairing a block size with a percent-progress figure, both floats
 * starting at zero; the constructor routes both values through the property setters, which store
 * them unchanged with no range checks.
 */
using System;

namespace EvraNix
{
    [Serializable]
    public class Block
    {
        private float _blockSize = 0f;
        private float _percentProgress = 0f;

        public Block(float blockSize, float percentProgress)
        {
            this.BlockSize = blockSize;
            this.PercentProgress = percentProgress;
        }

        public float BlockSize
        {
            set
            {
                this._blockSize = value;
            }
            get
            {
                return this._blockSize;
            }
        }

        public float PercentProgress
        {
            set
            {
                this._percentProgress = value;
            }
            get
            {
                return this._percentProgress;
            }
        }
    }  
}
