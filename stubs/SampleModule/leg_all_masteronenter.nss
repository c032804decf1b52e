// Placeholder script leg_all_masteronenter of the sample module.
