// Placeholder script leg_all_masteronexit of the sample module.
