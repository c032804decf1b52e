// Placeholder script leg_ai_onattacked of the sample module.
